// Stands in for DirectShowLib (the .NET interop of Windows DirectShow): the structures, enums,
// GUID classes and helper classes (DsError, DsUtils, DsFindPin, DsToString, DsDevice,
// FilterGraphTools) that MIRAVEL.Utils calls. Written from the callers; there is no COM on Mono.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace DirectShowLib
{
    public enum PinDirection { Input, Output }

    public enum FilterState { Stopped, Paused, Running }

    public enum OABool { False = 0, True = -1 }

    /// <summary>
    /// DirectShowLib's WindowStyle has many more styles; this stub keeps three.
    /// </summary>
    [Flags]
    public enum WindowStyle { ClipChildren = 0x02000000, ClipSiblings = 0x04000000, Child = 0x40000000 }

    /// <summary>
    /// Only three event codes are defined here, while DirectShowLib's EventCode lists many more, so
    /// any other code has no name.
    /// </summary>
    public enum EventCode { Complete = 0x01, StepComplete = 0x24, VMRRendererDeviceSet = 0x53 }

    [Flags]
    public enum AMSeekingSeekingFlags { NoPositioning = 0, AbsolutePositioning = 1 }

    [Flags]
    public enum AnalogVideoStandard
    {
        None = 0, NTSC_M = 0x1, NTSC_M_J = 0x2, NTSC_433 = 0x4, PAL_B = 0x10, PAL_D = 0x20, PAL_G = 0x40,
        PAL_H = 0x80, PAL_I = 0x100, PAL_M = 0x200, PAL_N = 0x400, PAL_60 = 0x800, SECAM_B = 0x1000,
        SECAM_D = 0x2000, SECAM_G = 0x4000, SECAM_H = 0x8000, SECAM_K = 0x10000, SECAM_K1 = 0x20000,
        SECAM_L = 0x40000, SECAM_L1 = 0x80000, PAL_N_COMBO = 0x100000,
        NTSCMask = 0x7, PALMask = 0x100FF0, SECAMMask = 0xFF000
    }

    public static class MediaType
    {
        public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00AA00389B71");
        public static readonly Guid Audio = new Guid("73647561-0000-0010-8000-00AA00389B71");
    }

    public static class MediaSubType
    {
        public static readonly Guid None = new Guid("e436eb8e-524f-11ce-9f53-0020af0ba770");
        public static readonly Guid RGB24 = new Guid("e436eb7d-524f-11ce-9f53-0020af0ba770");
        public static readonly Guid RGB32 = new Guid("e436eb7e-524f-11ce-9f53-0020af0ba770");
        public static readonly Guid Mpeg2Video = new Guid("e06d8026-db46-11cf-b4d1-00805f6cbbea");
        public static readonly Guid MJPG = FourCC("MJPG"), YUY2 = FourCC("YUY2"), I420 = FourCC("I420"),
            UYVY = FourCC("UYVY"), YVYU = FourCC("YVYU"), NV12 = FourCC("NV12");

        static Guid FourCC(string c)
        {
            return new Guid(BitConverter.ToInt32(Encoding.ASCII.GetBytes(c), 0), 0, 0x10, 0x80, 0, 0, 0xAA, 0, 0x38, 0x9B, 0x71);
        }
    }

    public static class FormatType
    {
        public static readonly Guid VideoInfo = new Guid("05589f80-c356-11ce-bf01-00aa0055595a");
    }

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
        public static readonly Guid AMKSCrossbar = new Guid("a799a801-a46d-11d0-a18c-00a02401dcd4");
    }

    [StructLayout(LayoutKind.Sequential)]
    public class AMMediaType
    {
        public Guid majorType;
        public Guid subType;
        [MarshalAs(UnmanagedType.Bool)] public bool fixedSizeSamples;
        [MarshalAs(UnmanagedType.Bool)] public bool temporalCompression;
        public int sampleSize;
        public Guid formatType;
        public IntPtr unkPtr;
        public int formatSize;
        public IntPtr formatPtr;
    }

    public struct PinInfo
    {
        public IBaseFilter filter;
        public PinDirection dir;
        public string name;
    }

    public struct FilterInfo
    {
        public string achName;
        public IFilterGraph pGraph;
    }

    public struct DsCAUUID
    {
        public int cElems;
        public IntPtr pElems;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DsRect
    {
        public int left, top, right, bottom;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BitmapInfoHeader
    {
        public int Size;
        public int Width;
        public int Height;
        public short Planes;
        public short BitCount;
        public int Compression;
        public int ImageSize;
        public int XPelsPerMeter;
        public int YPelsPerMeter;
        public int ClrUsed;
        public int ClrImportant;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader
    {
        public DsRect SrcRect;
        public DsRect TargetRect;
        public int BitRate;
        public int BitErrorRate;
        public long AvgTimePerFrame;
        public BitmapInfoHeader BmiHeader;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader2
    {
        public DsRect SrcRect;
        public DsRect TargetRect;
        public int BitRate;
        public int BitErrorRate;
        public long AvgTimePerFrame;
        public int InterlaceFlags;
        public int CopyProtectFlags;
        public int PictAspectRatioX;
        public int PictAspectRatioY;
        public int ControlFlags;
        public int Reserved2;
        public BitmapInfoHeader BmiHeader;
    }

    public static class DsError
    {
        internal const int S_OK = 0, S_FALSE = 1, E_NOTIMPL = unchecked((int)0x80004001), E_ABORT = unchecked((int)0x80004004),
            E_FAIL = unchecked((int)0x80004005), E_INVALIDARG = unchecked((int)0x80070057), E_FILENOTFOUND = unchecked((int)0x80070002),
            VFW_E_ALREADY_CONNECTED = unchecked((int)0x80040204), VFW_E_NOT_CONNECTED = unchecked((int)0x80040209),
            VFW_E_NOT_FOUND = unchecked((int)0x80040216), VFW_E_CANNOT_CONNECT = unchecked((int)0x80040217);

        static readonly Dictionary<int, string> Texts = new Dictionary<int, string>
        {
            { E_NOTIMPL, "Not implemented." }, { E_ABORT, "Operation aborted." }, { E_FAIL, "Unspecified error." },
            { E_INVALIDARG, "The parameter is incorrect." }, { E_FILENOTFOUND, "The system cannot find the file specified." },
            { VFW_E_ALREADY_CONNECTED, "The pin is already connected." }, { VFW_E_NOT_CONNECTED, "The pin is not connected." },
            { VFW_E_NOT_FOUND, "An object or name was not found." }, { VFW_E_CANNOT_CONNECT, "No combination of intermediate filters could be found to make the connection." },
        };

        public static void ThrowExceptionForHR(int hr)
        {
            // Every negative code becomes a COMException here, whereas DirectShowLib maps the code
            // to an exception type through Marshal, for example ArgumentException for
            // E_INVALIDARG.
            if (hr < 0) throw new COMException(GetErrorText(hr), hr);
        }

        public static string GetErrorText(int hr)
        {
            string text;
            // DirectShowLib asks the system (AMGetErrorText) for the text; this stub knows only
            // the codes in Texts and formats any other code as Error followed by its eight hex
            // digits.
            return Texts.TryGetValue(hr, out text) ? text : string.Format("Error 0x{0:X8}.", hr);
        }
    }

    public static class DsUtils
    {
        /// <summary>Frees the format block (the stand-ins allocate it with AllocCoTaskMem).</summary>
        public static void FreeAMMediaType(AMMediaType mt)
        {
            if (mt == null) return;
            // Only formatPtr is freed here; DirectShowLib's FreeAMMediaType also releases unkPtr.
            if (mt.formatPtr != IntPtr.Zero) Marshal.FreeCoTaskMem(mt.formatPtr);
            mt.formatPtr = IntPtr.Zero;
            mt.formatSize = 0;
        }

        /// <summary>Nothing to release: the stand-in filters are not reference counted.</summary>
        public static void FreePinInfo(PinInfo pinInfo)
        {
        }
    }

    public static class DsFindPin
    {
        public static IPin ByDirection(IBaseFilter filter, PinDirection direction, int index)
        {
            return Find(filter, info => info.dir == direction && index-- == 0);
        }

        public static IPin ByName(IBaseFilter filter, string name)
        {
            return Find(filter, info => info.name == name);
        }

        static IPin Find(IBaseFilter filter, Func<PinInfo, bool> match)
        {
            IEnumPins pins;
            if (filter == null || filter.EnumPins(out pins) < 0) return null;
            IPin[] pin = new IPin[1];
            while (pins.Next(1, pin, IntPtr.Zero) == DsError.S_OK)
            {
                PinInfo info;
                if (pin[0].QueryPinInfo(out info) == DsError.S_OK && match(info)) return pin[0];
            }
            return null;
        }
    }

    public static class DsToString
    {
        public static string MediaTypeToString(Guid type)
        {
            if (type == Guid.Empty) return "Null";
            if (type == MediaType.Video) return "Video";
            if (type == MediaType.Audio) return "Audio";
            return type.ToString();
        }

        public static string MediaSubTypeToString(Guid subType)
        {
            foreach (var f in typeof(MediaSubType).GetFields())
                if ((Guid)f.GetValue(null) == subType) return f.Name;
            return subType.ToString();
        }

        /// <summary>Six space-separated fields: major type, subtype, format type, fixed size, temporal compression, sample size.</summary>
        public static string AMMediaTypeToString(AMMediaType mt)
        {
            string format = mt.formatType == FormatType.VideoInfo ? "VideoInfo" : mt.formatType == Guid.Empty ? "Null" : mt.formatType.ToString();
            return string.Format("{0} {1} {2} {3} {4} {5}", MediaTypeToString(mt.majorType), MediaSubTypeToString(mt.subType),
                format, mt.fixedSizeSamples, mt.temporalCompression, mt.sampleSize);
        }
    }

    /// <summary>A capture or crossbar device; there are none here.</summary>
    public class DsDevice
    {
        public IMoniker Mon { get; private set; }
        public string Name { get; private set; }

        public static DsDevice[] GetDevicesOfCat(Guid filterCategory)
        {
            // DirectShowLib enumerates the system's devices of the category; in this stub Mon and
            // Name are never set.
            return new DsDevice[0];
        }
    }

    public static class FilterGraphTools
    {
        /// <summary>Writes the graph as text: one line per filter with its pins and their peers.</summary>
        public static void SaveGraphFile(IGraphBuilder graphBuilder, string fileName)
        {
            var graph = graphBuilder as FilterGraph;
            // DirectShowLib's SaveGraphFile writes a GraphEdit .grf storage file for any graph;
            // this stub writes plain text and throws for a graph that is not its own FilterGraph.
            if (graph == null) throw new ArgumentException("Not a stand-in filter graph.", "graphBuilder");
            File.WriteAllText(fileName, graph.Describe());
        }
    }
}

namespace DirectShowLib.SBE
{
    /// <summary>The stream buffer engine's namespace; miravelUleadDeinterlace.cs imports it but uses none of its types.</summary>
    internal static class StreamBufferEngine
    {
    }
}
