// Stands in for the IMAPI2 disc-burning interop that MediumBurnService uses but does not
// declare, in the namespace of MIRAVEL.Service's own IMAPI2 declarations. The disc master lists one recorder,
// which holds one blank writable disc until it is written; the written disc is the file the image
// stream is named after (see CoClasses.cs, which holds the format and file-system-image
// coclasses: their events have MIRAVEL.Service's own delegate types). The coclasses are COM objects, as IMAPI2's
// are, since MediumBurnService releases them with Marshal.ReleaseComObject, which takes nothing else.
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;

namespace MIRAVEL.Service.MediaBurn.IMAPI2.Interop
{
    public enum IMAPI_MEDIA_PHYSICAL_TYPE { IMAPI_MEDIA_TYPE_UNKNOWN = 0 }

    public enum IMAPI_FORMAT2_DATA_WRITE_ACTION
    {
        IMAPI_FORMAT2_DATA_WRITE_ACTION_VALIDATING_MEDIA, IMAPI_FORMAT2_DATA_WRITE_ACTION_FORMATTING_MEDIA,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_INITIALIZING_HARDWARE, IMAPI_FORMAT2_DATA_WRITE_ACTION_CALIBRATING_POWER,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_WRITING_DATA, IMAPI_FORMAT2_DATA_WRITE_ACTION_FINALIZATION,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_COMPLETED, IMAPI_FORMAT2_DATA_WRITE_ACTION_VERIFYING
    }

    [Flags]
    public enum FsiFileSystems { FsiFileSystemISO9660 = 1, FsiFileSystemJoliet = 2 }

    /// <summary>
    /// An imported class: under Mono a class derived from it is created as a COM object, through the creation
    /// callback its class constructor registers (an IUnknown of its own).
    /// </summary>
    [ComImport, Guid("f833e288-a792-4114-a6d8-7cf7753b06df")]
    public class ImapiCoClass
    {
    }

    /// <summary>
    /// The base of the coclasses: the only constructor that calls the imported one (Mono warns once when it
    /// compiles that call, as it finds no internal call for the imported constructor).
    /// </summary>
    public class ImapiComObject : ImapiCoClass
    {
        public static IntPtr NewIUnknown(IntPtr aggregator) => Marshal.GetIUnknownForObject(new object());
    }

    public interface IDiscMaster2 : IEnumerable
    {
        /// <summary>The unique id of the recorder at the index.</summary>
        string this[int index] { get; }
        bool IsSupportedEnvironment { get; }
    }

    public interface MsftDiscMaster2 : IDiscMaster2 { }

    public class MsftDiscMaster2Class : MsftDiscMaster2
    {
        private readonly string[] m_Recorders = { MsftDiscRecorder2Class.UniqueId };

        public string this[int index]
        {
            get
            {
                if (index < 0 || index >= m_Recorders.Length)
                    throw new COMException("No optical recorder at index " + index + ".", unchecked((int)0x80070057));
                return m_Recorders[index];
            }
        }

        public bool IsSupportedEnvironment
        {
            get { return true; }
        }

        public IEnumerator GetEnumerator()
        {
            return m_Recorders.GetEnumerator();
        }
    }

    public interface IDiscRecorder2
    {
        void InitializeDiscRecorder(string recorderUniqueId);
        string ActiveDiscRecorder { get; }
        object[] VolumePathNames { get; }
        string ProductId { get; }
    }

    public interface MsftDiscRecorder2 : IDiscRecorder2 { }

    public class MsftDiscRecorder2Class : ImapiComObject, MsftDiscRecorder2
    {
        public const string UniqueId = @"\\?\stand-in#disc-recorder#1";

        public const int SectorSize = 2048;

        /// <summary>The file the disc in the recorder was written to; null while the disc is blank.</summary>
        public static string MediumFile { get; set; }

        static MsftDiscRecorder2Class()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(NewIUnknown);
        }

        public void InitializeDiscRecorder(string recorderUniqueId)
        {
            if (recorderUniqueId != UniqueId)
                throw new COMException("No optical recorder " + recorderUniqueId + ".", unchecked((int)0x80070057));
            ActiveDiscRecorder = recorderUniqueId;
        }

        public string ActiveDiscRecorder { get; private set; }

        public object[] VolumePathNames { get; } = new object[0];

        public string ProductId { get; } = "";
    }

    public interface IDiscFormat2Data
    {
        IDiscRecorder2 Recorder { set; }
        string ClientName { set; }
        bool ForceMediaToBeClosed { set; }
        bool MediaPhysicallyBlank { get; }
        bool MediaHeuristicallyBlank { get; }
        object[] MultisessionInterfaces { get; }
        IMAPI_MEDIA_PHYSICAL_TYPE CurrentPhysicalMediaType { get; }
        bool IsRecorderSupported(IDiscRecorder2 recorder);
        bool IsCurrentMediaSupported(IDiscRecorder2 recorder);
        void Write(IStream data);
        void CancelWrite();
    }

    public interface IDiscFormat2DataEventArgs
    {
        int ElapsedTime { get; }
        int RemainingTime { get; }
        int TotalTime { get; }
        IMAPI_FORMAT2_DATA_WRITE_ACTION CurrentAction { get; }
        int StartLba { get; }
        int SectorCount { get; }
        int LastReadLba { get; }
        int LastWrittenLba { get; }
        int TotalSystemBuffer { get; }
        int UsedSystemBuffer { get; }
        int FreeSystemBuffer { get; }
    }

    public class DiscFormat2DataEventArgs : IDiscFormat2DataEventArgs
    {
        public int ElapsedTime { get; set; }
        public int RemainingTime { get; set; }
        public int TotalTime { get; set; }
        public IMAPI_FORMAT2_DATA_WRITE_ACTION CurrentAction { get; set; }
        public int StartLba { get; set; }
        public int SectorCount { get; set; }
        public int LastReadLba { get; set; }
        public int LastWrittenLba { get; set; }
        public int TotalSystemBuffer { get; set; }
        public int UsedSystemBuffer { get; set; }
        public int FreeSystemBuffer { get; set; }
    }

    public interface IFsiDirectoryItem
    {
        void AddTree(string sourceDirectory, bool includeBaseDirectory);
    }

    public interface IFileSystemImageResult
    {
        IStream ImageStream { get; }
    }

    public class FileSystemImageResult : IFileSystemImageResult
    {
        public IStream ImageStream { get; set; }
    }

    /// <summary>
    /// A file-system image's stream: the image's bytes, named after the file a disc written from it is kept in.
    /// </summary>
    public class FsiImageStream : ImapiComObject, IStream
    {
        private readonly string m_Name;
        private readonly MemoryStream m_Image;

        static FsiImageStream()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(NewIUnknown);
        }

        public FsiImageStream(string aName, byte[] aImage)
        {
            m_Name = aName;
            m_Image = new MemoryStream(aImage);
        }

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            int read = m_Image.Read(pv, 0, cb);
            if (pcbRead != IntPtr.Zero)
                Marshal.WriteInt32(pcbRead, read);
        }

        public void Stat(out STATSTG pstatstg, int grfStatFlag)
        {
            pstatstg = new STATSTG { pwcsName = m_Name, cbSize = m_Image.Length };
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten) => throw new NotSupportedException();

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition) => throw new NotSupportedException();

        public void SetSize(long libNewSize) => throw new NotSupportedException();

        public void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten) => throw new NotSupportedException();

        public void Commit(int grfCommitFlags) => throw new NotSupportedException();

        public void Revert() => throw new NotSupportedException();

        public void LockRegion(long libOffset, long cb, int dwLockType) => throw new NotSupportedException();

        public void UnlockRegion(long libOffset, long cb, int dwLockType) => throw new NotSupportedException();

        public void Clone(out IStream ppstm) => throw new NotSupportedException();
    }

    public interface IFileSystemImage
    {
        FsiFileSystems FileSystemsToCreate { set; }
        string VolumeName { set; }
        object[] MultisessionInterfaces { set; }
        IFsiDirectoryItem Root { get; }
        int FreeMediaBlocks { get; }
        void ChooseImageDefaults(IDiscRecorder2 discRecorder);
        void ChooseImageDefaultsForMediaType(IMAPI_MEDIA_PHYSICAL_TYPE value);
        void ImportFileSystem();
        IFileSystemImageResult CreateResultImage();
    }
}
