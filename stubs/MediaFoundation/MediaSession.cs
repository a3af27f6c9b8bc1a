// Stands in for the Media Foundation platform functions (MFExtern) and the objects they create:
// the media session, the file media source and its descriptors, topologies and nodes, events, and
// the source reader. The session takes its topology, keeps its state and position on a clock,
// and raises the session events (started, paused, stopped, closed, ended, rate changed, topology
// ready) through BeginGetEvent/EndGetEvent on the thread pool. Nothing is decoded: a file has one
// 720x576 video stream at 25 frames per second lasting FileDuration, and the reader returns black
// RGB32 frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using MediaFoundation.EVR;
using MediaFoundation.Misc;
using MediaFoundation.ReadWrite;

namespace MediaFoundation
{
    public static class MFExtern
    {
        /// <summary>
        /// This always returns S_OK: the version and flags are ignored and nothing is started.
        /// </summary>
        public static HResult MFStartup(int Version, MFStartup dwFlags) { return HResult.S_OK; }

        public static HResult MFCreateMediaSession(IMFAttributes pConfiguration, out IMFMediaSession ppMediaSession)
        {
            ppMediaSession = new MediaSession();
            return HResult.S_OK;
        }

        public static HResult MFCreateSourceResolver(out IMFSourceResolver ppISourceResolver)
        {
            ppISourceResolver = new SourceResolver();
            return HResult.S_OK;
        }

        public static HResult MFCreateTopology(out IMFTopology ppTopo)
        {
            ppTopo = new Topology();
            return HResult.S_OK;
        }

        public static HResult MFCreateTopologyNode(MFTopologyType NodeType, out IMFTopologyNode ppNode)
        {
            ppNode = new TopologyNode { NodeType = NodeType };
            return HResult.S_OK;
        }

        public static HResult MFCreateAudioRendererActivate(out IMFActivate ppActivate)
        {
            ppActivate = new Activate();
            return HResult.S_OK;
        }

        /// <summary>
        /// The window handle is ignored. No video is ever drawn, and SetVideoPosition and
        /// RepaintVideo on the session do nothing.
        /// </summary>
        public static HResult MFCreateVideoRendererActivate(IntPtr hwndVideo, out IMFActivate ppActivate)
        {
            ppActivate = new Activate();
            return HResult.S_OK;
        }

        /// <summary>The session serves rate control and the video display itself.</summary>
        public static HResult MFGetService(object punkObject, Guid guidService, Guid riid, out object ppvObject)
        {
            // The riid is ignored and the session itself comes back for both services. Any other
            // object or service gives E_INVALIDARG.
            ppvObject = punkObject is MediaSession && (guidService == MFServices.MF_RATE_CONTROL_SERVICE || guidService == MFServices.MR_VIDEO_RENDER_SERVICE)
                ? punkObject : null;
            return ppvObject != null ? HResult.S_OK : HResult.E_INVALIDARG;
        }

        public static HResult MFCreateAttributes(out IMFAttributes ppMFAttributes, int cInitialSize)
        {
            ppMFAttributes = new Attributes();
            return HResult.S_OK;
        }

        public static HResult MFCreateMediaType(out IMFMediaType ppMFType)
        {
            ppMFType = new MediaTypeObject();
            return HResult.S_OK;
        }

        /// <summary>Width and height packed in a UINT64, width in the high half.</summary>
        public static HResult MFGetAttributeSize(IMFAttributes pAttributes, Guid guidKey, out int punWidth, out int punHeight)
        {
            long packed;
            HResult hr = pAttributes.GetUINT64(guidKey, out packed);
            punWidth = (int)(packed >> 32);
            punHeight = (int)packed;
            return hr;
        }

        public static HResult MFGetAttributeRatio(IMFAttributes pAttributes, Guid guidKey, out int punNumerator, out int punDenominator)
        {
            return MFGetAttributeSize(pAttributes, guidKey, out punNumerator, out punDenominator);
        }

        public static HResult MFCreateSourceReaderFromURL(string pwszURL, IMFAttributes pAttributes, out IMFSourceReader ppSourceReader)
        {
            // Only the file's existence is checked and its content is never opened, so any
            // existing file gives a reader.
            ppSourceReader = File.Exists(pwszURL) ? new SourceReader(pwszURL) : null;
            return ppSourceReader != null ? HResult.S_OK : HResult.E_FILENOTFOUND;
        }
    }

    class Attributes : IMFAttributes
    {
        readonly Dictionary<Guid, object> m_Values = new Dictionary<Guid, object>();

        internal object this[Guid key]
        {
            get { lock (m_Values) return m_Values.TryGetValue(key, out object value) ? value : null; }
            set { lock (m_Values) m_Values[key] = value; }
        }

        HResult Get<T>(Guid key, out T value)
        {
            object found = this[key];
            value = found is T ? (T)found : default(T);
            return found is T ? HResult.S_OK : HResult.MF_E_ATTRIBUTENOTFOUND;
        }

        public HResult GetUINT32(Guid guidKey, out int punValue) { return Get(guidKey, out punValue); }
        public HResult GetUINT64(Guid guidKey, out long punValue) { return Get(guidKey, out punValue); }
        public HResult GetGUID(Guid guidKey, out Guid pguidValue) { return Get(guidKey, out pguidValue); }
        public HResult SetUINT32(Guid guidKey, int unValue) { this[guidKey] = unValue; return HResult.S_OK; }
        public HResult SetGUID(Guid guidKey, Guid guidValue) { this[guidKey] = guidValue; return HResult.S_OK; }
        public HResult SetUnknown(Guid guidKey, object pUnknown) { this[guidKey] = pUnknown; return HResult.S_OK; }
    }

    class MediaTypeObject : Attributes, IMFMediaType
    {
        internal static MediaTypeObject Video(Guid subtype)
        {
            var type = new MediaTypeObject();
            type[MFAttributesClsid.MF_MT_MAJOR_TYPE] = MFMediaType.Video;
            type[MFAttributesClsid.MF_MT_SUBTYPE] = subtype;
            type[MFAttributesClsid.MF_MT_FRAME_SIZE] = ((long)SourceReader.Width << 32) | SourceReader.Height;
            type[MFAttributesClsid.MF_MT_PIXEL_ASPECT_RATIO] = (1L << 32) | 1;
            return type;
        }
    }

    class Activate : IMFActivate { }

    class TopologyNode : Attributes, IMFTopologyNode
    {
        internal MFTopologyType NodeType;
        internal object Object;
        internal readonly List<IMFTopologyNode> Outputs = new List<IMFTopologyNode>();

        public HResult SetObject(object pObject) { Object = pObject; return HResult.S_OK; }

        public HResult ConnectOutput(int dwOutputIndex, IMFTopologyNode pDownstreamNode, int dwInputIndexOnDownstreamNode)
        {
            if (pDownstreamNode == null) return HResult.E_INVALIDARG;
            while (Outputs.Count <= dwOutputIndex) Outputs.Add(null);
            Outputs[dwOutputIndex] = pDownstreamNode;
            return HResult.S_OK;
        }
    }

    class Topology : Attributes, IMFTopology
    {
        internal readonly List<IMFTopologyNode> Nodes = new List<IMFTopologyNode>();

        public HResult AddNode(IMFTopologyNode pNode)
        {
            if (pNode == null || Nodes.Contains(pNode)) return HResult.E_INVALIDARG;
            Nodes.Add(pNode);
            return HResult.S_OK;
        }
    }

    class SourceResolver : IMFSourceResolver
    {
        public HResult CreateObjectFromURL(string pwszURL, MFResolution dwFlags, object pProps, out MFObjectType pObjectType, out object ppObject)
        {
            // Flags and properties are ignored and the content is not examined, so any existing
            // file resolves to a MediaSource. Media Foundation fails on content it cannot read,
            // for example with MF_E_UNSUPPORTED_BYTESTREAM_TYPE.
            bool exists = File.Exists(pwszURL);
            pObjectType = exists ? MFObjectType.MediaSource : MFObjectType.Invalid;
            ppObject = exists ? new MediaSource(pwszURL) : null;
            return exists ? HResult.S_OK : HResult.E_FILENOTFOUND;
        }
    }

    /// <summary>A file source with one video stream; MPEG files carry MPEG-2 video, all others H.264.</summary>
    class MediaSource : IMFMediaSource, IMFStreamDescriptor, IMFMediaTypeHandler
    {
        /// <summary>
        /// This is 600,000,000 units of 100 ns, so every file lasts one minute.
        /// </summary>
        internal const long FileDuration = 600000000;
        readonly Guid m_Subtype;
        bool m_Shutdown;

        internal MediaSource(string file)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            // The subtype comes from the extension alone. "clip.VOB" lower-cases to ".vob" and
            // gets MPEG-2, while "clip.avi" gets H.264.
            m_Subtype = ext == ".mpg" || ext == ".mpeg" || ext == ".vob" || ext == ".m2v" ? MFMediaType.MPEG2 : MFMediaType.H264;
        }

        public HResult CreatePresentationDescriptor(out IMFPresentationDescriptor ppPresentationDescriptor)
        {
            ppPresentationDescriptor = m_Shutdown ? null : new PresentationDescriptor(this);
            return m_Shutdown ? HResult.MF_E_SHUTDOWN : HResult.S_OK;
        }

        public HResult Shutdown() { m_Shutdown = true; return HResult.S_OK; }

        public HResult GetMediaTypeHandler(out IMFMediaTypeHandler ppMediaTypeHandler) { ppMediaTypeHandler = this; return HResult.S_OK; }

        public HResult GetMajorType(out Guid pguidMajorType) { pguidMajorType = MFMediaType.Video; return HResult.S_OK; }

        public HResult GetCurrentMediaType(out IMFMediaType ppMediaType) { ppMediaType = MediaTypeObject.Video(m_Subtype); return HResult.S_OK; }
    }

    class PresentationDescriptor : Attributes, IMFPresentationDescriptor
    {
        readonly MediaSource m_Source;

        internal PresentationDescriptor(MediaSource source)
        {
            m_Source = source;
            this[MFAttributesClsid.MF_PD_DURATION] = MediaSource.FileDuration;
        }

        public HResult GetStreamDescriptorCount(out int pdwDescriptorCount) { pdwDescriptorCount = 1; return HResult.S_OK; }

        public HResult GetStreamDescriptorByIndex(int dwIndex, out bool pfSelected, out IMFStreamDescriptor ppDescriptor)
        {
            pfSelected = dwIndex == 0;
            ppDescriptor = dwIndex == 0 ? m_Source : null;
            return dwIndex == 0 ? HResult.S_OK : HResult.E_INVALIDARG;
        }
    }

    class MediaEvent : Attributes, IMFMediaEvent
    {
        readonly MediaEventType m_Type;

        internal MediaEvent(MediaEventType type)
        {
            m_Type = type;
        }

        public HResult GetType(out MediaEventType pmet) { pmet = m_Type; return HResult.S_OK; }

        /// <summary>
        /// Every event reports S_OK here, whereas real session events can carry a failure status.
        /// </summary>
        public HResult GetStatus(out HResult phrStatus) { phrStatus = HResult.S_OK; return HResult.S_OK; }
    }

    class AsyncResult : IMFAsyncResult
    {
        internal MediaEvent Event;
    }

    /// <summary>The media session, which is also its presentation clock, rate control and video display.</summary>
    class MediaSession : IMFMediaSession, IMFClock, IMFRateSupport, IMFRateControl, IMFVideoDisplayControl
    {
        readonly Queue<MediaEvent> m_Events = new Queue<MediaEvent>();
        readonly object m_Lock = new object();
        IMFAsyncCallback m_Callback;
        IMFTopology m_Topology;
        MFClockState m_State = MFClockState.Stopped;
        long m_Position;
        DateTime m_Since = DateTime.UtcNow;
        float m_Rate = 1;
        bool m_Shutdown;

        long Duration
        {
            get { return m_Topology == null ? 0 : MediaSource.FileDuration; }
        }

        /// <summary>Position in 100 ns; reaching the end while running stops the clock and raises MESessionEnded.</summary>
        long Now()
        {
            lock (m_Lock)
            {
                if (m_State != MFClockState.Running) return m_Position;
                // Elapsed wall time is scaled by the rate and capped at Duration. Running at rate
                // 2 for 5 s from position 0 gives 100,000,000 (10 s).
                long position = Math.Min(Duration, m_Position + (long)((DateTime.UtcNow - m_Since).Ticks * m_Rate));
                // MESessionEnded is raised only when something reads the clock past the end
                // (GetCorrelatedTime, GetState, Start, Pause or SetRate). Media Foundation raises
                // it on its own when playback ends.
                if (position >= Duration)
                {
                    Move(MFClockState.Stopped, position);
                    Raise(MediaEventType.MESessionEnded);
                }
                return position;
            }
        }

        void Move(MFClockState state, long position)
        {
            m_State = state;
            m_Position = position;
            m_Since = DateTime.UtcNow;
        }

        HResult Raise(MediaEventType type, Action<MediaEvent> fill = null)
        {
            var e = new MediaEvent(type);
            fill?.Invoke(e);
            lock (m_Lock)
            {
                if (m_Shutdown) return HResult.MF_E_SHUTDOWN;
                m_Events.Enqueue(e);
            }
            Dispatch();
            return HResult.S_OK;
        }

        /// <summary>Hands the next event to the waiting callback; one at a time, in order.</summary>
        void Dispatch()
        {
            IMFAsyncCallback callback;
            MediaEvent e;
            lock (m_Lock)
            {
                if (m_Callback == null || m_Events.Count == 0 || m_Shutdown) return;
                callback = m_Callback;
                m_Callback = null;
                e = m_Events.Dequeue();
            }
            ThreadPool.QueueUserWorkItem(state => callback.Invoke(new AsyncResult { Event = e }));
        }

        public HResult BeginGetEvent(IMFAsyncCallback pCallback, object o)
        {
            lock (m_Lock)
            {
                if (m_Shutdown) return HResult.MF_E_SHUTDOWN;
                if (m_Callback != null) return HResult.MF_E_MULTIPLE_BEGIN;
                m_Callback = pCallback;
            }
            Dispatch();
            return HResult.S_OK;
        }

        public HResult EndGetEvent(IMFAsyncResult pResult, out IMFMediaEvent ppEvent)
        {
            ppEvent = (pResult as AsyncResult)?.Event;
            return ppEvent != null ? HResult.S_OK : HResult.E_INVALIDARG;
        }

        public HResult SetTopology(MFSessionSetTopologyFlags dwSetTopologyFlags, IMFTopology pTopology)
        {
            if (pTopology == null) return HResult.E_INVALIDARG;
            lock (m_Lock) m_Topology = pTopology;
            // The topology is neither checked nor resolved. A single Ready status is raised at
            // once, whatever nodes it holds.
            return Raise(MediaEventType.MESessionTopologyStatus, e => e.SetUINT32(MFAttributesClsid.MF_EVENT_TOPOLOGY_STATUS, (int)MFTopoStatus.Ready));
        }

        /// <summary>An empty start position resumes where the clock stands, or from the beginning when stopped.</summary>
        public HResult Start(Guid pguidTimeFormat, PropVariant pvarStartPosition)
        {
            lock (m_Lock)
            {
                // The time format GUID is ignored. A given position is read in 100 ns units and
                // clamped to 0..Duration, so 700,000,000 starts at 600,000,000.
                if (m_Topology == null) return HResult.MF_E_INVALIDREQUEST;
                long position = pvarStartPosition != null && pvarStartPosition.Value.HasValue ? pvarStartPosition.Value.Value
                    : m_State == MFClockState.Stopped ? 0 : Now();
                Move(MFClockState.Running, Math.Max(0, Math.Min(Duration, position)));
            }
            return Raise(MediaEventType.MESessionStarted);
        }

        public HResult Pause()
        {
            lock (m_Lock)
            {
                if (m_State != MFClockState.Running) return HResult.MF_E_INVALIDREQUEST;
                Move(MFClockState.Paused, Now());
            }
            return Raise(MediaEventType.MESessionPaused);
        }

        public HResult Stop()
        {
            lock (m_Lock) Move(MFClockState.Stopped, 0);
            return Raise(MediaEventType.MESessionStopped);
        }

        public HResult Close()
        {
            lock (m_Lock)
            {
                Move(MFClockState.Stopped, 0);
                m_Topology = null;
            }
            return Raise(MediaEventType.MESessionClosed);
        }

        public HResult Shutdown()
        {
            lock (m_Lock)
            {
                m_Shutdown = true;
                m_Callback = null;
                m_Events.Clear();
            }
            return HResult.S_OK;
        }

        public HResult GetClock(out IMFClock ppClock)
        {
            ppClock = m_Topology != null ? this : null;
            return ppClock != null ? HResult.S_OK : HResult.MF_E_INVALIDREQUEST;
        }

        public HResult GetClockCharacteristics(out MFClockCharacteristicsFlags pdwCharacteristics)
        {
            pdwCharacteristics = MFClockCharacteristicsFlags.Frequency10MHz;
            return HResult.S_OK;
        }

        public HResult GetCorrelatedTime(int dwReserved, out long pllClockTime, out long phnsSystemTime)
        {
            pllClockTime = Now();
            phnsSystemTime = DateTime.UtcNow.Ticks;
            return HResult.S_OK;
        }

        /// <summary>
        /// The continuity key is always 0 here.
        /// </summary>
        public HResult GetContinuityKey(ref int pdwContinuityKey) { pdwContinuityKey = 0; return HResult.S_OK; }

        public HResult GetState(int dwReserved, out MFClockState peClockState)
        {
            Now();
            peClockState = m_State;
            return HResult.S_OK;
        }

        public HResult GetProperties(out MFClockProperties pClockProperties)
        {
            pClockProperties = new MFClockProperties { qwClockFrequency = 10000000 };
            return HResult.S_OK;
        }

        public HResult IsRateSupported(bool fThin, float flRate, MfFloat pflNearestSupportedRate)
        {
            if (pflNearestSupportedRate != null) pflNearestSupportedRate.Value = flRate > 0 ? flRate : 1;
            return flRate > 0 ? HResult.S_OK : HResult.MF_E_UNSUPPORTED_RATE;
        }

        public HResult SetRate(bool fThin, float flRate)
        {
            if (flRate <= 0) return HResult.MF_E_UNSUPPORTED_RATE;
            lock (m_Lock)
            {
                Move(m_State, Now());
                m_Rate = flRate;
            }
            return Raise(MediaEventType.MESessionRateChanged);
        }

        public HResult SetVideoPosition(object pnrcSource, MFRect prcDest) { return HResult.S_OK; }

        public HResult RepaintVideo() { return HResult.S_OK; }
    }

    /// <summary>Reads black RGB32 frames of the file's single video stream, one per 40 ms.</summary>
    class SourceReader : IMFSourceReader
    {
        internal const int Width = 720, Height = 576;
        const long FrameTime = 400000;
        IMFMediaType m_Type;
        long m_Position;

        internal SourceReader(string file)
        {
            IMFMediaType native;
            new MediaSource(file).GetCurrentMediaType(out native);
            m_Type = native;
        }

        /// <summary>
        /// Stream selection is ignored. The single stream is always read, and ReadSample reports
        /// index 0 whatever index is passed.
        /// </summary>
        public HResult SetStreamSelection(int dwStreamIndex, bool fSelected) { return HResult.S_OK; }

        public HResult GetCurrentMediaType(int dwStreamIndex, out IMFMediaType ppMediaType) { ppMediaType = m_Type; return HResult.S_OK; }

        /// <summary>Video processing converts to RGB32; other output types are not offered.</summary>
        public HResult SetCurrentMediaType(int dwStreamIndex, object pdwReserved, IMFMediaType pMediaType)
        {
            Guid subtype;
            if (pMediaType == null || pMediaType.GetGUID(MFAttributesClsid.MF_MT_SUBTYPE, out subtype) < 0 || subtype != MFMediaType.RGB32)
                return HResult.E_INVALIDARG;
            m_Type = MediaTypeObject.Video(MFMediaType.RGB32);
            return HResult.S_OK;
        }

        /// <summary>Seeks to the frame at or before the position, kept inside the stream.</summary>
        public HResult SetCurrentPosition(Guid guidTimeFormat, PropVariant varPosition)
        {
            if (varPosition == null || !varPosition.Value.HasValue) return HResult.E_INVALIDARG;
            m_Position = Math.Max(0, Math.Min(MediaSource.FileDuration - FrameTime, varPosition.Value.Value)) / FrameTime * FrameTime;
            return HResult.S_OK;
        }

        public HResult ReadSample(int dwStreamIndex, MF_SOURCE_READER_CONTROL_FLAG dwControlFlags, out int pdwActualStreamIndex,
            out MF_SOURCE_READER_FLAG pdwStreamFlags, out long pllTimestamp, out IMFSample ppSample)
        {
            pdwActualStreamIndex = 0;
            pllTimestamp = m_Position;
            bool end = m_Position >= MediaSource.FileDuration;
            pdwStreamFlags = end ? MF_SOURCE_READER_FLAG.EndOfStream : MF_SOURCE_READER_FLAG.None;
            ppSample = end ? null : new Sample(new byte[Width * Height * 4]);
            if (!end) m_Position += FrameTime;
            return HResult.S_OK;
        }
    }

    class Sample : IMFSample, IMFMediaBuffer, IMF2DBuffer
    {
        readonly byte[] m_Data;
        GCHandle m_Pin;

        internal Sample(byte[] data)
        {
            m_Data = data;
        }

        public HResult ConvertToContiguousBuffer(out IMFMediaBuffer ppBuffer) { ppBuffer = this; return HResult.S_OK; }

        public HResult Lock(out IntPtr ppbBuffer, out int pcbMaxLength, out int pcbCurrentLength)
        {
            if (!m_Pin.IsAllocated) m_Pin = GCHandle.Alloc(m_Data, GCHandleType.Pinned);
            ppbBuffer = m_Pin.AddrOfPinnedObject();
            pcbMaxLength = pcbCurrentLength = m_Data.Length;
            return HResult.S_OK;
        }

        public HResult Unlock()
        {
            if (m_Pin.IsAllocated) m_Pin.Free();
            return HResult.S_OK;
        }

        /// <summary>Rows run top-down, so the pitch is positive.</summary>
        public HResult Lock2D(out IntPtr pbScanline0, out int plPitch)
        {
            plPitch = SourceReader.Width * 4;
            return Lock(out pbScanline0, out _, out _);
        }

        public HResult Unlock2D() { return Unlock(); }
    }
}
