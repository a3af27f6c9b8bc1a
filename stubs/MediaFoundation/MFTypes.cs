// Stands in for MediaFoundation.NET (the .NET interop of Windows Media Foundation): the enums,
// GUID classes, HResult, helper classes and interfaces that MFPlayer and its helpers call,
// with int-valued HResult returns. Written from the callers; there is no COM on Mono. The
// attribute and service GUIDs are derived from their names: they only have to differ.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using MediaFoundation.Misc;

namespace MediaFoundation
{
    public enum HResult
    {
        S_OK = 0, S_FALSE = 1, E_FAIL = unchecked((int)0x80004005), E_INVALIDARG = unchecked((int)0x80070057),
        E_FILENOTFOUND = unchecked((int)0x80070002), MF_E_UNSUPPORTED_BYTESTREAM_TYPE = unchecked((int)0xC00D36C4),
        MF_E_ATTRIBUTENOTFOUND = unchecked((int)0xC00D36E6), MF_E_INVALIDREQUEST = unchecked((int)0xC00D36B2),
        MF_E_MULTIPLE_BEGIN = unchecked((int)0xC00D36B7), MF_E_UNSUPPORTED_RATE = unchecked((int)0xC00D3E7C),
        MF_E_SHUTDOWN = unchecked((int)0xC00D3E85)
    }

    public enum MediaEventType
    {
        MESessionStarted = 103, MESessionPaused = 104, MESessionStopped = 105, MESessionClosed = 106, MESessionEnded = 107,
        MESessionRateChanged = 108, MESessionTopologyStatus = 111
    }

    public enum MFTopoStatus { Ready = 100 }
    public enum MFObjectType { MediaSource = 0, ByteStream = 1, Invalid = 2 }
    [Flags] public enum MFResolution { ContentDoesNotHaveToMatchExtensionOrMimeType = 0x10 }
    public enum MFSessionSetTopologyFlags { None = 0 }
    public enum MFStartup { Full = 0 }
    public enum MFTopologyDxvaMode { Full = 2 }
    public enum MFTopologyType { OutputNode = 0, SourcestreamNode = 1, TransformNode = 2 }
    public enum MFVideoInterlaceMode { Progressive = 2 }
    [Flags] public enum MFASync { FastIOProcessingCallback = 1 }
    public enum MFAsyncCallbackQueue { Standard = 1 }
    public enum MFClockState { Invalid, Running, Stopped, Paused }
    [Flags] public enum MFClockCharacteristicsFlags { Frequency10MHz = 0x2 }

    /// <summary>
    /// Only the clock frequency is kept here. Media Foundation's MFCLOCK_PROPERTIES also carries a
    /// correlation rate, a clock id, flags, tolerance and jitter.
    /// </summary>
    public struct MFClockProperties
    {
        public long qwClockFrequency;
    }

    /// <summary>
    /// These GUIDs come from an MD5 hash of each name, so they differ from the fixed GUIDs that
    /// Media Foundation defines. They only match other values made by this class, never a GUID from
    /// the real platform.
    /// </summary>
    static class Named
    {
        internal static Guid Guid(string name)
        {
            using (var md5 = MD5.Create()) return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name)));
        }
    }

    public static class MFAttributesClsid
    {
        public static readonly Guid MF_MT_MAJOR_TYPE = Named.Guid("MF_MT_MAJOR_TYPE"), MF_MT_SUBTYPE = Named.Guid("MF_MT_SUBTYPE"),
            MF_MT_FRAME_SIZE = Named.Guid("MF_MT_FRAME_SIZE"), MF_MT_PIXEL_ASPECT_RATIO = Named.Guid("MF_MT_PIXEL_ASPECT_RATIO"),
            MF_MT_INTERLACE_MODE = Named.Guid("MF_MT_INTERLACE_MODE"), MF_PD_DURATION = Named.Guid("MF_PD_DURATION"),
            MF_TOPONODE_SOURCE = Named.Guid("MF_TOPONODE_SOURCE"), MF_TOPONODE_PRESENTATION_DESCRIPTOR = Named.Guid("MF_TOPONODE_PRESENTATION_DESCRIPTOR"),
            MF_TOPONODE_STREAM_DESCRIPTOR = Named.Guid("MF_TOPONODE_STREAM_DESCRIPTOR"), MF_TOPONODE_TRANSFORM_OBJECTID = Named.Guid("MF_TOPONODE_TRANSFORM_OBJECTID"),
            MF_TOPOLOGY_DXVA_MODE = Named.Guid("MF_TOPOLOGY_DXVA_MODE"), MF_EVENT_TOPOLOGY_STATUS = Named.Guid("MF_EVENT_TOPOLOGY_STATUS"),
            MF_SOURCE_READER_ENABLE_VIDEO_PROCESSING = Named.Guid("MF_SOURCE_READER_ENABLE_VIDEO_PROCESSING");
    }

    public static class MFServices
    {
        public static readonly Guid MF_RATE_CONTROL_SERVICE = Named.Guid("MF_RATE_CONTROL_SERVICE"), MR_VIDEO_RENDER_SERVICE = Named.Guid("MR_VIDEO_RENDER_SERVICE");
    }

    public static class MFMediaType
    {
        public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00AA00389B71"), Audio = new Guid("73647561-0000-0010-8000-00AA00389B71"),
            RGB32 = new Guid("00000016-0000-0010-8000-00AA00389B71");
        internal static readonly Guid H264 = new Guid("34363248-0000-0010-8000-00AA00389B71"), MPEG2 = new Guid("e06d8026-db46-11cf-b4d1-00805f6cbbea");
    }

    public class MFError
    {
        readonly HResult m_Result;

        MFError(HResult hr)
        {
            m_Result = hr;
        }

        public static explicit operator MFError(HResult hr)
        {
            return new MFError(hr);
        }

        public override string ToString()
        {
            return m_Result.ToString();
        }

        public static void ThrowExceptionForHR(HResult hr)
        {
            if (hr < 0) throw new COMException("Media Foundation error " + hr, (int)hr);
        }
    }

    public interface IMFAttributes
    {
        HResult GetUINT32(Guid guidKey, out int punValue);
        HResult SetUINT32(Guid guidKey, int unValue);
        HResult GetUINT64(Guid guidKey, out long punValue);
        HResult GetGUID(Guid guidKey, out Guid pguidValue);
        HResult SetGUID(Guid guidKey, Guid guidValue);
        HResult SetUnknown(Guid guidKey, object pUnknown);
    }

    public interface IMFMediaType : IMFAttributes { }

    public interface IMFActivate { }

    public interface IMFAsyncResult { }

    public interface IMFMediaEvent : IMFAttributes
    {
        HResult GetType(out MediaEventType pmet);
        HResult GetStatus(out HResult phrStatus);
    }

    public interface IMFAsyncCallback
    {
        HResult GetParameters(out MFASync pdwFlags, out MFAsyncCallbackQueue pdwQueue);
        HResult Invoke(IMFAsyncResult pAsyncResult);
    }

    public interface IMFTopologyNode : IMFAttributes
    {
        HResult SetObject(object pObject);
        HResult ConnectOutput(int dwOutputIndex, IMFTopologyNode pDownstreamNode, int dwInputIndexOnDownstreamNode);
    }

    public interface IMFTopology : IMFAttributes
    {
        HResult AddNode(IMFTopologyNode pNode);
    }

    public interface IMFMediaTypeHandler
    {
        HResult GetMajorType(out Guid pguidMajorType);
        HResult GetCurrentMediaType(out IMFMediaType ppMediaType);
    }

    public interface IMFStreamDescriptor
    {
        HResult GetMediaTypeHandler(out IMFMediaTypeHandler ppMediaTypeHandler);
    }

    public interface IMFPresentationDescriptor : IMFAttributes
    {
        HResult GetStreamDescriptorCount(out int pdwDescriptorCount);
        HResult GetStreamDescriptorByIndex(int dwIndex, out bool pfSelected, out IMFStreamDescriptor ppDescriptor);
    }

    public interface IMFMediaSource
    {
        HResult CreatePresentationDescriptor(out IMFPresentationDescriptor ppPresentationDescriptor);
        HResult Shutdown();
    }

    public interface IMFSourceResolver
    {
        HResult CreateObjectFromURL(string pwszURL, MFResolution dwFlags, object pProps, out MFObjectType pObjectType, out object ppObject);
    }

    public interface IMFClock
    {
        HResult GetClockCharacteristics(out MFClockCharacteristicsFlags pdwCharacteristics);
        HResult GetCorrelatedTime(int dwReserved, out long pllClockTime, out long phnsSystemTime);
        HResult GetContinuityKey(ref int pdwContinuityKey);
        HResult GetState(int dwReserved, out MFClockState peClockState);
        HResult GetProperties(out MFClockProperties pClockProperties);
    }

    public interface IMFMediaSession
    {
        HResult SetTopology(MFSessionSetTopologyFlags dwSetTopologyFlags, IMFTopology pTopology);
        HResult Start(Guid pguidTimeFormat, PropVariant pvarStartPosition);
        HResult Pause();
        HResult Stop();
        HResult Close();
        HResult Shutdown();
        HResult GetClock(out IMFClock ppClock);
        HResult BeginGetEvent(IMFAsyncCallback pCallback, object o);
        HResult EndGetEvent(IMFAsyncResult pResult, out IMFMediaEvent ppEvent);
    }

    public interface IMFRateSupport
    {
        HResult IsRateSupported(bool fThin, float flRate, MfFloat pflNearestSupportedRate);
    }

    public interface IMFRateControl
    {
        HResult SetRate(bool fThin, float flRate);
    }

    public interface IMFMediaBuffer
    {
        HResult Lock(out IntPtr ppbBuffer, out int pcbMaxLength, out int pcbCurrentLength);
        HResult Unlock();
    }

    public interface IMF2DBuffer
    {
        HResult Lock2D(out IntPtr pbScanline0, out int plPitch);
        HResult Unlock2D();
    }

    public interface IMFSample
    {
        HResult ConvertToContiguousBuffer(out IMFMediaBuffer ppBuffer);
    }
}

namespace MediaFoundation.Misc
{
    public class COMBase
    {
        public static bool Succeeded(HResult hr)
        {
            return hr >= 0;
        }

        /// <summary>Releases a COM object; the plain stand-in objects need no release.</summary>
        public static void SafeRelease(object o)
        {
            if (o != null && Marshal.IsComObject(o)) Marshal.ReleaseComObject(o);
        }
    }

    /// <summary>
    /// Only an optional 64-bit value is held here, while the library's PropVariant carries many
    /// variant types. A PropVariant built without a value is what MediaSession.Start reads as
    /// "resume".
    /// </summary>
    public class PropVariant
    {
        internal readonly long? Value;

        public PropVariant()
        {
        }

        public PropVariant(long value)
        {
            Value = value;
        }
    }

    public class MfFloat
    {
        internal float Value;

        public static explicit operator float(MfFloat f)
        {
            return f.Value;
        }
    }

    public class MFRect
    {
        public int left, top, right, bottom;

        public MFRect(int l, int t, int r, int b)
        {
            left = l;
            top = t;
            right = r;
            bottom = b;
        }
    }

    /// <summary>A four-character code, as carried in the first field of a FourCC-based subtype GUID.</summary>
    public class FourCC
    {
        static readonly byte[] Tail = new Guid("00000000-0000-0010-8000-00AA00389B71").ToByteArray();
        readonly int m_Code;

        public FourCC(Guid subtype)
        {
            m_Code = BitConverter.ToInt32(subtype.ToByteArray(), 0);
        }

        public static bool IsA4ccSubtype(Guid subtype)
        {
            byte[] bytes = subtype.ToByteArray();
            for (int i = 4; i < 16; i++) if (bytes[i] != Tail[i]) return false;
            return true;
        }

        public override string ToString()
        {
            return Encoding.ASCII.GetString(BitConverter.GetBytes(m_Code));
        }
    }
}

namespace MediaFoundation.EVR
{
    public interface IMFVideoDisplayControl
    {
        HResult SetVideoPosition(object pnrcSource, MFRect prcDest);
        HResult RepaintVideo();
    }
}

namespace MediaFoundation.ReadWrite
{
    [Flags] public enum MF_SOURCE_READER_FLAG { None = 0, EndOfStream = 0x2 }
    public enum MF_SOURCE_READER_CONTROL_FLAG { None = 0 }

    public interface IMFSourceReader
    {
        HResult SetStreamSelection(int dwStreamIndex, bool fSelected);
        HResult GetCurrentMediaType(int dwStreamIndex, out IMFMediaType ppMediaType);
        HResult SetCurrentMediaType(int dwStreamIndex, object pdwReserved, IMFMediaType pMediaType);
        HResult SetCurrentPosition(Guid guidTimeFormat, PropVariant varPosition);
        HResult ReadSample(int dwStreamIndex, MF_SOURCE_READER_CONTROL_FLAG dwControlFlags, out int pdwActualStreamIndex,
            out MF_SOURCE_READER_FLAG pdwStreamFlags, out long pllTimestamp, out IMFSample ppSample);
    }
}

namespace MediaFoundation.Transform
{
    public interface IMFTransform { }
}
