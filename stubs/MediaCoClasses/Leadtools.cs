// Stands in for the parts of the LEADTOOLS Multimedia toolkit that MIRAVEL.Utils uses but does not declare:
// the base interfaces of its own LEAD interop declarations (members are not called through them),
// the ISO multiplexer's output-type constants, and the Leadtools.Multimedia ConvertCtrl that
// TranscoderMachine2 drives. There are no codecs here: ConvertCtrl copies the source unchanged.
using System;
using System.IO;
using System.Threading;
using DirectShowLib;

namespace LMH264DecoderLib
{
    public interface ILMH264DecoderOld2 { }
}

namespace LMH264EncoderLib
{
    public interface ILMH264EncoderOld11 { }
}

namespace LMIsoMuxLib
{
    public interface ILMIsoMux3 { }

    /// <summary>Values for ILMIsoMux.OutputType, which is an int.</summary>
    public static class IsoMux_OutputFileType
    {
        public const int IsoMux_OutputFileType_ISO = 0, IsoMux_OutputFileType_MP4 = 1;
    }
}

namespace LMVCallbackLib
{
    public interface ILMVCallback3 { }
}

namespace LMVVOvLyLib
{
    public interface ILMVVOvLyOld2 { }
}

namespace Leadtools.Multimedia
{
    public enum TargetFormatType { MP4 }

    public enum TargetObjectType { File }

    public enum ConvertObject { VideoCompressor }

    public class ProgressEventArgs : EventArgs
    {
        public int time;
        public int percent;
    }

    public class Compressor
    {
        public bool Selected { get; set; }
    }

    public class Compressors
    {
        public Compressor H264 { get; } = new Compressor();
    }

    /// <summary>Writes TargetFile from SourceFile and raises Complete on a worker thread.</summary>
    public class ConvertCtrl
    {
        readonly StandInFilter m_H264Encoder = new StandInFilter("LEAD H264 Encoder", Guid.Empty, "Input", "Output");

        public event EventHandler<ProgressEventArgs> Progress;
        public event EventHandler Complete;

        public string SourceFile { get; set; }
        public string TargetFile { get; set; }
        public IntPtr Window { get; set; }
        public bool Preview { get; set; }
        public TargetFormatType TargetFormat { get; set; }
        public TargetObjectType TargetType { get; set; }
        public Compressors VideoCompressors { get; } = new Compressors();

        /// <summary>The selected video compressor's filter, or null when none is selected.</summary>
        public object GetSubObject(ConvertObject subObject)
        {
            return VideoCompressors.H264.Selected ? m_H264Encoder : null;
        }

        public void StartConvert()
        {
            File.Copy(SourceFile, TargetFile, true);
            ThreadPool.QueueUserWorkItem(state => Complete?.Invoke(this, EventArgs.Empty));
        }
    }
}
