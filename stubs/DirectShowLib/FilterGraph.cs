// Stands in for the DirectShow filter graph manager and the system filters MIRAVEL.Utils creates
// (FilterGraph, SampleGrabber, NullRenderer, FileWriter, SmartTee, MPEG2Demultiplexer,
// FilterMapper2, DES.MediaDet) as plain classes. The graph takes the filters, pins
// and files it is given, connects them, keeps its state and position on a clock and queues the
// events the players wait for. No media is decoded: every video stream is 720x576 at 25 frames
// per second, a file plays for StandInFilter.FileDuration, and grabbed frames are black.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Threading;

namespace DirectShowLib
{
    /// <summary>Base of the stand-in filters: a name, a class id, pins and the state the graph sets.</summary>
    public class StandInFilter : IBaseFilter
    {
        public const int Width = 720, Height = 576;
        public const long FrameTime = 400000, FileDuration = 600000000;
        readonly Guid m_ClassID;
        internal readonly List<StandInPin> Pins = new List<StandInPin>();
        internal IFilterGraph Graph;
        internal string Name;
        /// <summary>Subtype of the streams leaving the output pins; Guid.Empty passes the input's subtype on.</summary>
        protected Guid OutputSubType;

        /// <summary>Pins are given as comma-separated names; a pin named "Audio" carries audio, all others video.</summary>
        public StandInFilter(string name, Guid classID, string inputs, string outputs)
        {
            Name = name;
            m_ClassID = classID;
            foreach (string pin in (inputs ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                Pins.Add(new StandInPin(this, pin, PinDirection.Input, pin == "Audio" ? MediaType.Audio : MediaType.Video));
            foreach (string pin in (outputs ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                Pins.Add(new StandInPin(this, pin, PinDirection.Output, pin == "Audio" ? MediaType.Audio : MediaType.Video));
        }

        internal Guid OfferedSubType(StandInPin output)
        {
            if (output.MajorType != MediaType.Video) return Guid.Empty;
            if (OutputSubType != Guid.Empty) return OutputSubType;
            StandInPin input = Pins.FirstOrDefault(p => p.Direction == PinDirection.Input && p.Peer != null);
            return input != null ? input.SubType : MediaSubType.None;
        }

        internal virtual void StateChanged(FilterState state)
        {
        }

        public int GetClassID(out Guid pClassID)
        {
            pClassID = m_ClassID;
            return DsError.S_OK;
        }

        public int EnumPins(out IEnumPins ppEnum)
        {
            ppEnum = new Enumerator<IPin>(Pins.ToArray());
            return DsError.S_OK;
        }

        public int QueryFilterInfo(out FilterInfo pInfo)
        {
            pInfo = new FilterInfo { achName = Name, pGraph = Graph };
            return DsError.S_OK;
        }

        public int JoinFilterGraph(IFilterGraph pGraph, string pName)
        {
            Graph = pGraph;
            if (pName != null) Name = pName;
            return DsError.S_OK;
        }
    }

    /// <summary>A pin of a stand-in filter; the connection's media type is its major type, subtype and a VideoInfo block.</summary>
    public class StandInPin : IPin
    {
        internal readonly StandInFilter Owner;
        internal readonly string Name;
        internal readonly PinDirection Direction;
        internal readonly Guid MajorType;
        internal StandInPin Peer;
        internal Guid SubType;
        /// <summary>Subtype an input insists on (the sample grabber's media type); Guid.Empty takes what comes.</summary>
        internal Guid RequiredSubType;

        internal StandInPin(StandInFilter owner, string name, PinDirection direction, Guid majorType)
        {
            Owner = owner;
            Name = name;
            Direction = direction;
            MajorType = majorType;
        }

        internal static void Fill(AMMediaType mt, Guid major, Guid sub)
        {
            mt.majorType = major;
            mt.subType = sub;
            mt.fixedSizeSamples = true;
            if (major != MediaType.Video) return;
            int bits = sub == MediaSubType.RGB32 ? 32 : sub == MediaSubType.YUY2 || sub == MediaSubType.UYVY || sub == MediaSubType.YVYU ? 16
                : sub == MediaSubType.I420 || sub == MediaSubType.NV12 ? 12 : 24;
            var vih = new VideoInfoHeader { AvgTimePerFrame = StandInFilter.FrameTime };
            vih.BmiHeader = new BitmapInfoHeader { Size = 40, Width = StandInFilter.Width, Height = StandInFilter.Height, Planes = 1, BitCount = (short)bits, ImageSize = StandInFilter.Width * StandInFilter.Height * bits / 8 };
            mt.sampleSize = vih.BmiHeader.ImageSize;
            mt.formatType = FormatType.VideoInfo;
            // Large enough for a VideoInfoHeader2 too, which callers read from the same block.
            mt.formatSize = Math.Max(Marshal.SizeOf(typeof(VideoInfoHeader)), Marshal.SizeOf(typeof(VideoInfoHeader2)));
            mt.formatPtr = Marshal.AllocCoTaskMem(mt.formatSize);
            Marshal.Copy(new byte[mt.formatSize], 0, mt.formatPtr, mt.formatSize);
            Marshal.StructureToPtr(vih, mt.formatPtr, false);
        }

        public int ConnectedTo(out IPin ppPin)
        {
            ppPin = Peer;
            return Peer != null ? DsError.S_OK : DsError.VFW_E_NOT_CONNECTED;
        }

        public int ConnectionMediaType(AMMediaType pmt)
        {
            if (Peer == null) return DsError.VFW_E_NOT_CONNECTED;
            Fill(pmt, MajorType, SubType);
            return DsError.S_OK;
        }

        public int QueryPinInfo(out PinInfo pInfo)
        {
            pInfo = new PinInfo { filter = Owner, dir = Direction, name = Name };
            return DsError.S_OK;
        }

        public int EnumMediaTypes(out IEnumMediaTypes ppEnum)
        {
            var mt = new AMMediaType();
            Fill(mt, MajorType, Direction == PinDirection.Output ? Owner.OfferedSubType(this) : RequiredSubType);
            ppEnum = new Enumerator<AMMediaType>(new[] { mt });
            return DsError.S_OK;
        }

        public int Disconnect()
        {
            if (Peer == null) return DsError.S_FALSE;
            Peer.Peer = null;
            Peer = null;
            return DsError.S_OK;
        }
    }

    /// <summary>Enumerates a snapshot of pins, filters or media types.</summary>
    class Enumerator<T> : IEnumPins, IEnumFilters, IEnumMediaTypes
    {
        readonly T[] m_Items;
        int m_Next;

        public Enumerator(T[] items)
        {
            m_Items = items;
        }

        int Next(int count, object[] target, IntPtr pcFetched)
        {
            int fetched = 0;
            while (fetched < count && m_Next < m_Items.Length) target[fetched++] = m_Items[m_Next++];
            if (pcFetched != IntPtr.Zero) Marshal.WriteInt32(pcFetched, fetched);
            return fetched == count ? DsError.S_OK : DsError.S_FALSE;
        }

        public int Next(int cPins, IPin[] ppPins, IntPtr pcFetched) { return Next(cPins, (object[])ppPins, pcFetched); }
        public int Next(int cFilters, IBaseFilter[] ppFilter, IntPtr pcFetched) { return Next(cFilters, (object[])ppFilter, pcFetched); }
        public int Next(int cMediaTypes, AMMediaType[] ppMediaTypes, IntPtr pcFetched) { return Next(cMediaTypes, (object[])ppMediaTypes, pcFetched); }
    }

    /// <summary>The filter graph manager.</summary>
    public class FilterGraph : IFilterGraph2, IMediaControl, IMediaSeeking, IMediaPosition, IMediaEventEx, IMediaFilter,
        IVideoWindow, IBasicVideo, IBasicAudio, IVideoFrameStep
    {
        readonly List<IBaseFilter> m_Filters = new List<IBaseFilter>();
        readonly Queue<EventCode> m_Events = new Queue<EventCode>();
        readonly ManualResetEvent m_EventSignal = new ManualResetEvent(false);
        readonly object m_Lock = new object();
        FilterState m_State = FilterState.Stopped;
        long m_Position;
        DateTime m_Since = DateTime.UtcNow;
        double m_Rate = 1;
        bool m_CompleteSent;
        OABool m_Visible = OABool.False;
        int m_Volume;

        #region Filters and connections

        static string NameOf(IBaseFilter filter)
        {
            FilterInfo info;
            filter.QueryFilterInfo(out info);
            return info.achName;
        }

        public int AddFilter(IBaseFilter pFilter, string pName)
        {
            if (pFilter == null) return DsError.E_INVALIDARG;
            lock (m_Lock)
            {
                if (m_Filters.Contains(pFilter)) return DsError.E_INVALIDARG;
                string baseName = string.IsNullOrEmpty(pName) ? NameOf(pFilter) : pName, name = baseName;
                for (int i = 1; m_Filters.Any(f => NameOf(f) == name); i++) name = baseName + " " + i.ToString("0000");
                m_Filters.Add(pFilter);
                return pFilter.JoinFilterGraph(this, name);
            }
        }

        public int RemoveFilter(IBaseFilter pFilter)
        {
            lock (m_Lock)
            {
                if (!m_Filters.Remove(pFilter)) return DsError.VFW_E_NOT_FOUND;
                var standIn = pFilter as StandInFilter;
                if (standIn != null) standIn.Pins.ForEach(p => p.Disconnect());
                return pFilter.JoinFilterGraph(null, null);
            }
        }

        public int EnumFilters(out IEnumFilters ppEnum)
        {
            lock (m_Lock) ppEnum = new Enumerator<IBaseFilter>(m_Filters.ToArray());
            return DsError.S_OK;
        }

        public int FindFilterByName(string pName, out IBaseFilter ppFilter)
        {
            lock (m_Lock) ppFilter = m_Filters.FirstOrDefault(f => NameOf(f) == pName);
            return ppFilter != null ? DsError.S_OK : DsError.VFW_E_NOT_FOUND;
        }

        public int Disconnect(IPin ppin)
        {
            return ppin == null ? DsError.E_INVALIDARG : ppin.Disconnect();
        }

        /// <summary>
        /// Only a direct connection is tried. DirectShow's IGraphBuilder.Connect would insert
        /// intermediate filters when the two pins cannot connect directly.
        /// </summary>
        public int Connect(IPin ppinOut, IPin ppinIn)
        {
            var output = ppinOut as StandInPin;
            var input = ppinIn as StandInPin;
            if (output == null || input == null || output.Direction != PinDirection.Output || input.Direction != PinDirection.Input)
                return DsError.E_INVALIDARG;
            lock (m_Lock)
            {
                if (!m_Filters.Contains(output.Owner) || !m_Filters.Contains(input.Owner)) return DsError.VFW_E_NOT_FOUND;
                if (output.Peer != null || input.Peer != null) return DsError.VFW_E_ALREADY_CONNECTED;
                if (output.Owner == input.Owner || IsUpstream(input.Owner, output.Owner) || output.MajorType != input.MajorType)
                    return DsError.VFW_E_CANNOT_CONNECT;
                output.Peer = input;
                input.Peer = output;
                output.SubType = input.SubType = input.RequiredSubType != Guid.Empty && output.MajorType == MediaType.Video
                    ? input.RequiredSubType : output.Owner.OfferedSubType(output);
                return DsError.S_OK;
            }
        }

        /// <summary>True when candidate feeds filter, directly or through other filters.</summary>
        static bool IsUpstream(StandInFilter candidate, StandInFilter filter)
        {
            return filter.Pins.Any(p => p.Direction == PinDirection.Input && p.Peer != null
                && (p.Peer.Owner == candidate || IsUpstream(candidate, p.Peer.Owner)));
        }

        /// <summary>Like DirectShow, filters already in the graph are tried first; otherwise a renderer is added.</summary>
        public int Render(IPin ppinOut)
        {
            var output = ppinOut as StandInPin;
            if (output == null || output.Direction != PinDirection.Output) return DsError.E_INVALIDARG;
            if (output.Peer != null) return DsError.VFW_E_ALREADY_CONNECTED;
            StandInFilter[] candidates;
            lock (m_Lock) candidates = m_Filters.OfType<StandInFilter>().ToArray();
            foreach (StandInFilter filter in candidates)
            {
                StandInPin input = filter.Pins.FirstOrDefault(p => p.Direction == PinDirection.Input && p.Peer == null);
                if (input == null || Connect(output, input) != DsError.S_OK) continue;
                foreach (StandInPin next in filter.Pins.Where(p => p.Direction == PinDirection.Output && p.Peer == null).ToArray())
                    Render(next);
                return DsError.S_OK;
            }
            bool audio = output.MajorType == MediaType.Audio;
            var renderer = new StandInFilter(audio ? "Audio Renderer" : "Video Renderer", Guid.Empty, audio ? "Audio" : "Input", null);
            AddFilter(renderer, null);
            return Connect(output, renderer.Pins[0]);
        }

        public int RenderFile(string lpcwstrFile, string lpcwstrPlayList)
        {
            IBaseFilter source;
            // Every existing file gets a FileSource with a single video pin, whatever its format.
            // DirectShow picks the source filter by protocol, extension or file bytes, and that
            // filter may expose audio pins.
            int hr = AddSourceFilter(lpcwstrFile, lpcwstrFile, out source);
            return hr < 0 ? hr : Render(((StandInFilter)source).Pins[0]);
        }

        public int AddSourceFilter(string lpcwstrFileName, string lpcwstrFilterName, out IBaseFilter ppFilter)
        {
            ppFilter = null;
            if (string.IsNullOrEmpty(lpcwstrFileName) || !File.Exists(lpcwstrFileName)) return DsError.E_FILENOTFOUND;
            ppFilter = new FileSource();
            return AddFilter(ppFilter, lpcwstrFilterName);
        }

        internal string Describe()
        {
            var text = new StringBuilder();
            lock (m_Lock)
                foreach (StandInFilter filter in m_Filters.OfType<StandInFilter>())
                {
                    text.AppendLine(filter.Name);
                    foreach (StandInPin pin in filter.Pins)
                        text.AppendLine(string.Format("  {0} {1} -> {2}", pin.Direction, pin.Name, pin.Peer == null ? "-" : pin.Peer.Owner.Name + "." + pin.Peer.Name));
                }
            return text.ToString();
        }

        #endregion

        #region State, position and events

        long Duration
        {
            get { lock (m_Lock) return m_Filters.OfType<FileSource>().Any() ? StandInFilter.FileDuration : 0; }
        }

        /// <summary>Current position in 100 ns; reaching the end while running queues EC_COMPLETE once.</summary>
        long Now()
        {
            lock (m_Lock)
            {
                long duration = Duration;
                long position = m_State != FilterState.Running ? m_Position
                    : Math.Min(duration, m_Position + (long)((DateTime.UtcNow - m_Since).Ticks * m_Rate));
                if (m_State == FilterState.Running && position >= duration && !m_CompleteSent)
                {
                    m_CompleteSent = true;
                    Notify(EventCode.Complete);
                }
                return position;
            }
        }

        void Notify(EventCode code)
        {
            lock (m_Lock)
            {
                m_Events.Enqueue(code);
                m_EventSignal.Set();
            }
        }

        int SetState(FilterState state)
        {
            lock (m_Lock)
            {
                m_Position = Now();
                m_Since = DateTime.UtcNow;
                m_State = state;
                foreach (StandInFilter filter in m_Filters.OfType<StandInFilter>()) filter.StateChanged(state);
            }
            return DsError.S_OK;
        }

        public int Run() { return SetState(FilterState.Running); }
        public int Pause() { return SetState(FilterState.Paused); }
        public int Stop() { return SetState(FilterState.Stopped); }
        /// <summary>
        /// Unlike DirectShow's StopWhenReady, which pauses the graph so the filters can cue data
        /// before stopping, this stub stops the graph at once.
        /// </summary>
        public int StopWhenReady() { return SetState(FilterState.Stopped); }

        /// <summary>
        /// The stub reports the new state at once with S_OK and ignores msTimeout. DirectShow can
        /// return VFW_S_STATE_INTERMEDIATE while a transition is still under way.
        /// </summary>
        public int GetState(int msTimeout, out FilterState pfs)
        {
            pfs = m_State;
            return DsError.S_OK;
        }

        /// <summary>
        /// The clock argument is ignored. Position always follows DateTime.UtcNow rather than a
        /// reference clock set on the graph.
        /// </summary>
        public int SetSyncSource(object pClock) { return DsError.S_OK; }

        public int GetDuration(out long pDuration)
        {
            pDuration = Duration;
            return DsError.S_OK;
        }

        public int GetCurrentPosition(out long pCurrent)
        {
            pCurrent = Now();
            return DsError.S_OK;
        }

        public int GetPositions(out long pCurrent, out long pStop)
        {
            pCurrent = Now();
            pStop = Duration;
            return DsError.S_OK;
        }

        /// <summary>
        /// Only absolute seeks of the current position take effect. Relative positioning is
        /// ignored, as is the stop position and its flags, which DirectShow would apply.
        /// </summary>
        public int SetPositions(long pCurrent, AMSeekingSeekingFlags dwCurrentFlags, long pStop, AMSeekingSeekingFlags dwStopFlags)
        {
            if ((dwCurrentFlags & AMSeekingSeekingFlags.AbsolutePositioning) == 0) return DsError.S_OK;
            lock (m_Lock)
            {
                m_Position = Math.Max(0, Math.Min(Duration, pCurrent));
                m_Since = DateTime.UtcNow;
                m_CompleteSent = false;
            }
            return DsError.S_OK;
        }

        public int get_Duration(out double pLength)
        {
            pLength = Duration / 1e7;
            return DsError.S_OK;
        }

        public int put_Rate(double dRate)
        {
            if (dRate <= 0) return DsError.E_INVALIDARG;
            lock (m_Lock)
            {
                m_Position = Now();
                m_Since = DateTime.UtcNow;
                m_Rate = dRate;
            }
            return DsError.S_OK;
        }

        public int get_Rate(out double pdRate)
        {
            pdRate = m_Rate;
            return DsError.S_OK;
        }

        public int GetEventHandle(out IntPtr hEvent)
        {
            hEvent = m_EventSignal.SafeWaitHandle.DangerousGetHandle();
            return DsError.S_OK;
        }

        /// <summary>Takes the next queued event; E_ABORT when none arrives within the timeout.</summary>
        public int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout)
        {
            lParam1 = lParam2 = IntPtr.Zero;
            lEventCode = 0;
            Now();
            if (m_Events.Count == 0 && msTimeout != 0) m_EventSignal.WaitOne(msTimeout);
            lock (m_Lock)
            {
                bool got = m_Events.Count > 0;
                if (got) lEventCode = m_Events.Dequeue();
                if (m_Events.Count == 0) m_EventSignal.Reset();
                return got ? DsError.S_OK : DsError.E_ABORT;
            }
        }

        public int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2) { return DsError.S_OK; }

        /// <summary>
        /// No window message is ever posted here. Callers only see events through GetEvent or the
        /// event handle, unlike DirectShow, which posts the given message for each event.
        /// </summary>
        public int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData) { return DsError.S_OK; }

        /// <summary>Steps one frame from wherever the graph stands and reports EC_STEP_COMPLETE.</summary>
        public int Step(int dwFrames, object pStepObject)
        {
            // The step happens in any state, and EC_STEP_COMPLETE is queued immediately. In
            // DirectShow the event comes only after the stepped frame has actually been rendered.
            lock (m_Lock)
            {
                m_Position = Math.Min(Duration, Now() + dwFrames * StandInFilter.FrameTime);
                m_Since = DateTime.UtcNow;
                Notify(EventCode.StepComplete);
                if (m_Position >= Duration) Notify(EventCode.Complete);
            }
            return DsError.S_OK;
        }

        /// <summary>
        /// Always reports that stepping is possible. DirectShow returns a failure or S_FALSE when
        /// the graph's renderer cannot step.
        /// </summary>
        public int CanStep(int bMultiple, object pStepObject) { return DsError.S_OK; }

        public int CancelStep() { return DsError.S_OK; }

        #endregion

        #region Window and audio (kept as state; nothing is drawn or played)

        /// <summary>
        /// The window calls are accepted and discarded: there is no renderer window to reparent,
        /// style or move.
        /// </summary>
        public int put_Owner(IntPtr Owner) { return DsError.S_OK; }

        public int put_WindowStyle(WindowStyle WindowStyle) { return DsError.S_OK; }

        public int put_Visible(OABool Visible)
        {
            m_Visible = Visible;
            return DsError.S_OK;
        }

        public int get_Visible(out OABool pVisible)
        {
            pVisible = m_Visible;
            return DsError.S_OK;
        }

        public int SetWindowPosition(int Left, int Top, int Width, int Height) { return DsError.S_OK; }

        /// <summary>
        /// Any value is stored. DirectShow's IBasicAudio accepts only -10000 to 0 and rejects
        /// values outside that range.
        /// </summary>
        public int put_Volume(int lVolume)
        {
            m_Volume = lVolume;
            return DsError.S_OK;
        }

        public int get_Volume(out int plVolume)
        {
            plVolume = m_Volume;
            return DsError.S_OK;
        }

        #endregion
    }

    /// <summary>The source filter AddSourceFilter makes for a file.</summary>
    class FileSource : StandInFilter
    {
        public FileSource() : base("File Source", Guid.Empty, null, "Output") { }
    }

    /// <summary>Sample Grabber: takes the media type it is set to and hands out black frames of the connected size.</summary>
    public class SampleGrabber : StandInFilter, ISampleGrabber
    {
        bool m_Buffering;

        public SampleGrabber() : base("SampleGrabber", new Guid("C1F400A0-3F08-11d3-9F0B-006008039E37"), "Input", "Output")
        {
        }

        /// <summary>
        /// Ignored. In DirectShow a one-shot grabber stops the graph after the first sample.
        /// </summary>
        public int SetOneShot(bool OneShot) { return DsError.S_OK; }

        public int SetMediaType(AMMediaType pmt)
        {
            Pins[0].RequiredSubType = pmt == null ? Guid.Empty : pmt.subType;
            OutputSubType = Pins[0].RequiredSubType;
            return DsError.S_OK;
        }

        public int GetConnectedMediaType(AMMediaType pmt)
        {
            return Pins[0].ConnectionMediaType(pmt);
        }

        public int SetBufferSamples(bool BufferThem)
        {
            m_Buffering = BufferThem;
            return DsError.S_OK;
        }

        /// <summary>
        /// The frame is zero-filled and available as soon as the pin is connected, even before the
        /// graph runs. DirectShow fails with VFW_E_WRONG_STATE until a sample has been buffered.
        /// </summary>
        public int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer)
        {
            var mt = new AMMediaType();
            if (!m_Buffering || Pins[0].ConnectionMediaType(mt) < 0) return DsError.E_FAIL;
            DsUtils.FreeAMMediaType(mt);
            if (pBuffer == IntPtr.Zero)
            {
                pBufferSize = mt.sampleSize;
                return DsError.S_OK;
            }
            if (pBufferSize < mt.sampleSize) return DsError.E_INVALIDARG;
            pBufferSize = mt.sampleSize;
            Marshal.Copy(new byte[mt.sampleSize], 0, pBuffer, mt.sampleSize);
            return DsError.S_OK;
        }

        /// <summary>
        /// The callback is never stored or invoked. DirectShow calls SampleCB or BufferCB for every
        /// sample.
        /// </summary>
        public int SetCallback(ISampleGrabberCB pCallback, int WhichMethodToCallback) { return DsError.S_OK; }
    }

    public class NullRenderer : StandInFilter
    {
        public NullRenderer() : base("Null Renderer", new Guid("C1F400A4-3F08-11d3-9F0B-006008039E37"), "In", null) { }
    }

    /// <summary>File writer: creates its file when the graph runs (nothing is encoded, so it stays empty).</summary>
    public class FileWriter : StandInFilter, IFileSinkFilter
    {
        string m_FileName;

        public FileWriter() : this("File writer", new Guid("8596E5F0-0DA5-11D0-BD21-00A0C911CE86")) { }

        protected FileWriter(string name, Guid classID) : base(name, classID, "in", null) { }

        public int SetFileName(string pszFileName, AMMediaType pmt)
        {
            m_FileName = pszFileName;
            return DsError.S_OK;
        }

        internal override void StateChanged(FilterState state)
        {
            // The file is only created empty. A DirectShow file writer writes the incoming stream
            // into it.
            if (state == FilterState.Running && m_FileName != null && !File.Exists(m_FileName)) File.Create(m_FileName).Dispose();
        }
    }

    public class SmartTee : StandInFilter
    {
        public SmartTee() : base("Smart Tee", new Guid("CC58E280-8AA1-11D1-B3F1-00AA003761C5"), "Input", "Capture,Preview") { }
    }

    /// <summary>The video stream leaves on output 1.</summary>
    public class MPEG2Demultiplexer : StandInFilter
    {
        public MPEG2Demultiplexer() : base("MPEG-2 Demultiplexer", new Guid("afb6c280-2c41-11d3-8a60-0000f81e0e4a"), "MPEG-2 Stream", "Audio,Video") { }
    }

    /// <summary>The filter mapper: no filters are registered here, so every search finds none.</summary>
    public class FilterMapper2 : IFilterMapper2
    {
        /// <summary>
        /// Every search, whatever its arguments, yields an empty enumeration. DirectShow searches
        /// the filters registered on the system.
        /// </summary>
        public int EnumMatchingFilters(out IEnumMoniker ppEnum, int dwFlags, bool bExactMatch, int dwMerit, bool bInputNeeded,
            int cInputTypes, Guid[] pInputTypes, object pMedIn, object pPinCategoryIn, bool bRender, bool bOutputNeeded,
            int cOutputTypes, Guid[] pOutputTypes, object pMedOut, object pPinCategoryOut)
        {
            ppEnum = new EmptyMonikers();
            return DsError.S_OK;
        }

        class EmptyMonikers : IEnumMoniker
        {
            public int Next(int celt, IMoniker[] rgelt, IntPtr pceltFetched)
            {
                if (pceltFetched != IntPtr.Zero) Marshal.WriteInt32(pceltFetched, 0);
                return celt == 0 ? DsError.S_OK : DsError.S_FALSE;
            }

            public int Skip(int celt) { return DsError.S_FALSE; }
            public void Reset() { }
            public void Clone(out IEnumMoniker ppenum) { ppenum = new EmptyMonikers(); }
        }
    }
}

namespace DirectShowLib.DES
{
    /// <summary>Media detector: a file that exists has one stream of StandInFilter.FileDuration.</summary>
    public class MediaDet : IMediaDet
    {
        string m_FileName;

        /// <summary>
        /// Any existing file is accepted without being parsed. DirectShow's MediaDet opens the file
        /// and fails for unsupported formats.
        /// </summary>
        public int put_Filename(string newVal)
        {
            if (string.IsNullOrEmpty(newVal) || !File.Exists(newVal)) return DsError.E_FILENOTFOUND;
            m_FileName = newVal;
            return DsError.S_OK;
        }

        /// <summary>
        /// Always one stream for an accepted file, where DirectShow's MediaDet counts the streams
        /// actually in the file.
        /// </summary>
        public int get_OutputStreams(out int pVal)
        {
            pVal = m_FileName == null ? 0 : 1;
            return DsError.S_OK;
        }

        public int get_StreamLength(out double pVal)
        {
            // The length is fixed at StandInFilter.FileDuration, which is 600000000 in 100 ns
            // units, or 60 seconds, for any file.
            pVal = m_FileName == null ? 0 : StandInFilter.FileDuration / 1e7;
            return DsError.S_OK;
        }
    }
}
