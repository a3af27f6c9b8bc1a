/*
 * Plays video files through a Media Foundation media session into a Windows Forms control,
 * including playlists of several parts addressed by one overall millisecond position, and grabs
 * still frames through a separate source reader. Each play builds a partial topology: a session
 * with an event listener is created, a source is resolved from the file, and each selected stream
 * gets a branch, with audio going straight to the audio renderer and video going to the video
 * renderer, optionally through deinterlace, color-conversion and text-overlay transforms. Session
 * commands go through DoAndWaitForFinish, which waits a bounded time for the matching session
 * event. Once the listener reports the topology ready, the display control is fetched, the session
 * starts and a 100 ms timer publishes the position. Frame stepping replaces the session clock with
 * a source reader that decodes one RGB32 sample per step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;
using MediaFoundation;
using MediaFoundation.EVR;
using MediaFoundation.Misc;
using MediaFoundation.ReadWrite;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Utils.ZalteRen;

namespace MIRAVEL.Utils.MiravelMediaFoundation
{
    public class MFPlayer : MiravelVideoPlayerWithTextoverlay, IVideoPlayer
    {
        /// <summary>
        /// Assigned in the static constructor, so it is available to every instance and to the
        /// static helpers below.
        /// </summary>
        private static readonly ILog log;
        /// <summary>
        /// Class id set on the color-converter transform node, which is only inserted when
        /// deinterlacing and text overlay are both active.
        /// </summary>
        private static readonly Guid COLOR_CONVERTER_MFT = new Guid("{98230571-0087-4204-B020-3282538E57D3}");
        /// <summary>
        /// Audio streams get a branch only while this is true; being readonly and initialised to
        /// true, every selected audio stream is rendered.
        /// </summary>
        private readonly bool m_Audio = true;
        /// <summary>
        /// Filled by the deinterlace helper while the video branch is built; it sits directly after
        /// the source node.
        /// </summary>
        private IMFTopologyNode m_DeinterlaceNode;
        private readonly MFPlayerDeinterlaceHelper m_MfPlayerDeinterlaceHelper;
        /// <summary>
        /// Upper bound for every DoAndWaitForFinish wait; when it expires the caller carries on
        /// with the HRESULT of the action alone.
        /// </summary>
        private TimeSpan m_MaxWaitTime = TimeSpan.FromSeconds(3);
        /// <summary>
        /// Transform node that hosts the text overlay filter; created per topology and released in
        /// DisposeResources.
        /// </summary>
        private IMFTopologyNode m_TextOverlay;
        private IMFTopologyNode m_ColorConverterMFT;
        private IMFMediaSession m_mediaSession;
        private IMFMediaSource m_mediaSource;
        private IMFTopology m_Topology;
        private IMFVideoDisplayControl m_displayControl;
        /// <summary>
        /// Listener of the current session. The event handlers compare their sender against this
        /// field, so events from a session that has since been replaced are dropped.
        /// </summary>
        private MFSessionEventListener m_sessionEventHandler;
        /// <summary>
        /// Set from the video stream's subtype while the topology is built and reset when the
        /// player is finished.
        /// </summary>
        private string m_Videoformat = resMessageText.PLAYERVIDEOFORMAT_NOTSPECIFIED;
        private System.Threading.Timer m_VideoRecTimer;
        /// <summary>
        /// Last clock value read by the timer; zero means no usable reading yet.
        /// </summary>
        private TimeSpan m_currentVideoClockTime = TimeSpan.Zero;
        /// <summary>
        /// Returned by GetCurrentVideoPlayingTime when the session cannot hand out its clock, so
        /// the counter holds still instead of jumping to zero.
        /// </summary>
        private TimeSpan m_LastCurrentVideoPlayingTime = TimeSpan.Zero;
        private EPlayState m_State;
        private Control m_TargetControl;
        /// <summary>
        /// TimeSpan ticks and Media Foundation times are 100 ns units, so 10,000 of them make one
        /// millisecond, e.g. 2,500 ms becomes 25,000,000.
        /// </summary>
        private const long m_TicksToMilliSecundQuotient = 10000L;
        /// <summary>
        /// Set by GotoOverall(int) for jumps to 100 % or more, so GotoOverall(long) does not pause
        /// again and the last part can run to its end.
        /// </summary>
        private bool m_InGotoOverallCallNotPause;
        private FrameStepData m_FrameStepData;
        /// <summary>
        /// Position inside the current file in milliseconds, written by the timer during playback
        /// and by StepToNextFrame during frame stepping.
        /// </summary>
        private long m_CurrentVideoTimeInMs;

        /// <summary>
        /// Name reported for the MPEG-2 subtype; AddBranchToPartialTopology refuses text overlay
        /// for videos carrying it.
        /// </summary>
        private const string MPEG_2_NAME = "MPEG-2";
        private const string MPEG_2_GUID = "e06d8026-db46-11cf-b4d1-00805f6cbbea";
        private const string AVC_NAME = "AVC";
        private const string AVC_GUID = "3f40f4f0-5622-4ff8-b6d8-a17a584bee5e";
        /// <summary>
        /// Stream index passed to the source reader to address all streams at once.
        /// </summary>
        private const int MF_SOURCE_READER_ALL_STREAMS = unchecked((int)0xFFFFFFFE);
        /// <summary>
        /// Stream index passed to the source reader to address its first video stream.
        /// </summary>
        private const int MF_SOURCE_READER_FIRST_VIDEO_STREAM = unchecked((int)0xFFFFFFFC);
        /// <summary>
        /// Source reader and negotiated frame geometry kept between StartFrameStep, StepToNextFrame
        /// and StopFrameStep. Because it is a struct held in a field, the out arguments in
        /// StartFrameStep write straight into the field's members.
        /// </summary>
        struct FrameStepData
        {
            public IMFSourceReader mfSourceReader;
            public int width;
            public int height;
            public int punDenominator;
            public int punNumerator;
            public bool FrameStepRunning;
        }
        /// <summary>
        /// Starts Media Foundation once per process, before the first instance is created or any
        /// static member is touched.
        /// </summary>
        static MFPlayer()
        {
            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            MFExtern.MFStartup(0x10070, MFStartup.Full);
        }

        /// <summary>
        /// Hooks resize and paint of the target control and creates the deinterlace helper, which
        /// receives this player in both of its arguments.
        /// </summary>
        public MFPlayer(Control aVideoControl, string aConfigValuePrefix)
        {
            SetTargetControl(aVideoControl);
            UseSampleGrabber = true;
            m_MfPlayerDeinterlaceHelper = new MFPlayerDeinterlaceHelper(this, this);
        }

        public VideoAspectRatio.Relation? AspectRatio { get; set; }

        public bool HasDeinterlacefilter
        {
            get { return false; }
        }

        public bool HasYUVFilter
        {
            get { return false; }
        }

        public bool IsFullScreen { get; set; }

        public DecoderInfo PreferredH264Decoder { get; set; }
        public DecoderInfo PreferredMPEG1Decoder { get; set; }
        public string PreferredMPEG1DecoderFilterName { get; set; }
        public DecoderInfo PreferredMPEG2Decoder { get; set; }
        public DecoderInfo PreferredMPEG4Decoder { get; set; }
        public string PreferredUnknownDecoderClassId { get; set; }

        /// <summary>
        /// Every assignment raises OnVideoStatusChanged, even when the new state equals the old
        /// one.
        /// </summary>
        public override EPlayState State
        {
            get { return m_State; }
            set
            {
                m_State = value;
                OnVideoStatusChanged?.Invoke(this);
            }
        }

        /// <summary>
        /// Chooses the overlay implementation by frame size: exactly 1920x1080 or 1280x720 gets the
        /// transform-based filter, and every other size, including 0x0 before a video stream has
        /// been read, gets the image overlay. The size fields are filled in
        /// GetVideoFormatAndDimension, which runs before the video branch is built.
        /// </summary>
        public override ITextOverlayFilter CreateTextOverlayFilter()
        {
            ITextOverlayFilter filter = null;

            if ((m_VideoWidth == 1920 && m_VideoHeight == 1080)
                || (m_VideoWidth == 1280 && m_VideoHeight == 720))
            {
                filter = new MiravelTransformerMFT();
            }
            else
            {
                filter = new MiravelOverlayImage();
            }

            return filter;
        }

        public override event VideoCounterEvent OnVideoCounter;
        public event StopEvent OnVideoFinished;
        public event StartEvent OnVideoStarted;
        public event VideoStatusEvent OnVideoStatusChanged;
        public event SampleEvent OnSampleBitmap;

        /// <summary>
        /// Passing the control that is already set does nothing; otherwise the handlers move from
        /// the old control to the new one, so no control stays subscribed twice.
        /// </summary>
        private void SetTargetControl(Control aTargetControl)
        {
            if (m_TargetControl != aTargetControl)
            {
                if (m_TargetControl != null)
                {
                    m_TargetControl.Resize -= OnTargetControlResize;
                    m_TargetControl.Paint -= OnTargetControlPaint;
                }

                m_TargetControl = aTargetControl;

                if (m_TargetControl != null)
                {
                    m_TargetControl.Resize += OnTargetControlResize;
                    m_TargetControl.Paint += OnTargetControlPaint;
                }
            }
        }

        /// <summary>
        /// The video always fills the whole target control; its size comes from the control, not
        /// from the rectangle argument. Nothing happens before a display control exists.
        /// </summary>
        public void ChangeVideoWindow(Rectangle aClientRectangle)
        {
            if (m_displayControl != null &&
                m_TargetControl != null)
            {
                m_displayControl.SetVideoPosition(null, new MFRect(0, 0, m_TargetControl.Width,
                                                                   m_TargetControl.Height));
            }
        }

        /// <summary>
        /// After the video rectangle is moved, the frame is repainted at once so the control does
        /// not show stale content until the next paint.
        /// </summary>
        private void OnTargetControlResize(object sender, EventArgs e)
        {
            if (m_displayControl != null &&
                m_TargetControl != null)
            {
                m_displayControl.SetVideoPosition(null, new MFRect(0, 0, m_TargetControl.Width,
                                                                   m_TargetControl.Height));
                OnTargetControlPaint(null, null);
            }
        }

        /// <summary>
        /// Redraws the renderer's current frame whenever the control repaints.
        /// </summary>
        private void OnTargetControlPaint(object sender, PaintEventArgs e)
        {
            if (m_displayControl != null &&
                m_TargetControl != null)
            {
                m_displayControl.RepaintVideo();
            }
        }

        /// <summary>
        /// Base cleanup runs first, then the session is closed and released and the state returns
        /// to Init.
        /// </summary>
        public override void Close()
        {
            base.Close();
            FinishAndDisposePlayer(false);
        }

        /// <summary>
        /// The session is closed and the MESessionClosed event is awaited before Dispose shuts down
        /// source and session, so shutdown follows a finished close. If Close returns a failing
        /// HRESULT the method throws, and nothing is released and the state stays as it was.
        /// aInitForFollowingVideo only chooses the resulting state: InitForNextFilm for a following
        /// playlist part, Init otherwise.
        /// </summary>
        private void FinishAndDisposePlayer(bool aInitForFollowingVideo)
        {
            if (m_mediaSession != null)
            {
                HResult hArgs = DoAndWaitForFinish(() => { return m_mediaSession.Close(); }, MediaEventType.MESessionClosed);

                if (hArgs != HResult.S_OK)
                {
                    //fehler
                    throw new Exception(hArgs.ToString());
                }
            }
            m_Videoformat = resMessageText.PLAYERVIDEOFORMAT_NOTSPECIFIED;
            Dispose();

            if (aInitForFollowingVideo)
            {
                State = EPlayState.InitForNextFilm;
            }
            else
            {
                State = EPlayState.Init;
            }
        }

        /// <summary>
        /// The wait is registered before the action runs, so an event the session raises right away
        /// is not missed. The returned value is the HRESULT of the action itself, not the status
        /// carried by the event. A timeout is not reported, and without a listener there is no wait
        /// at all.
        /// </summary>
        private HResult DoAndWaitForFinish(Func<HResult> aDoFunc, MediaEventType aEventType)
        {
            Task<IMFMediaEvent> waitTask = m_sessionEventHandler?.WaitForEventAsync(aEventType, CancellationToken.None);
            HResult retVal = aDoFunc();
            waitTask?.Wait(m_MaxWaitTime);
            return retVal;
        }

        public void Dispose()
        {
            DisposeResources();
        }

        /// <summary>
        /// With the offset the result is an overall playlist position, e.g. 1,500 ms into a part
        /// that begins at 60,000 ms gives 61,500.
        /// </summary>
        public long GetCurrentPosition(bool aWithOffset)
        {
            long retVal = m_CurrentVideoTimeInMs;

            if (aWithOffset)
            {
                retVal += Videofile.BeginnCounter;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the source's duration, which is stored in 100 ns units, and converts it to
        /// milliseconds, e.g. 1,200,000,000 gives 120,000 ms. Without a source the result is 0.
        /// </summary>
        public long GetPlayTime()
        {
            if (m_mediaSource == null)
            {
                return 0;
            }

            var timespan = new TimeSpan();

            IMFPresentationDescriptor descriptor;
            m_mediaSource.CreatePresentationDescriptor(out descriptor);
            var duration = 0L;
            descriptor.GetUINT64(MFAttributesClsid.MF_PD_DURATION, out duration);

            timespan = TimeSpan.FromTicks(duration);

            return timespan.Ticks / m_TicksToMilliSecundQuotient;
        }

        public List<string> GetUsedFilters()
        {
            return new List<string>();
        }

        public string GetVideoformat()
        {
            return m_Videoformat;
        }

        /// <summary>
        /// Always returns an empty string, whatever the argument.
        /// </summary>
        public string GetVideoformatAndComputeAspectRatio(bool aComputeAspectRatio)
        {
            return string.Empty;
        }

        /// <summary>
        /// Opens its own resolver and source for the given file, independent of the playing
        /// session, and returns the duration in whole seconds. A missing file or a COMException
        /// gives 0; the exceptions thrown below for a failed HRESULT are not caught here and reach
        /// the caller.
        /// </summary>
        public override long GetVideoLength(string aFilename)
        {
            TimeSpan duration = TimeSpan.Zero;
            if (System.IO.File.Exists(aFilename))
            {
                try
                {
                    //Create sourceresolver
                    IMFSourceResolver sourceResolver;
                    MFExtern.MFCreateSourceResolver(out sourceResolver);

                    //Create source
                    MFObjectType type = MFObjectType.Invalid;
                    object pMediaObject = null;
                    HResult hr = sourceResolver.CreateObjectFromURL(aFilename, MFResolution.ContentDoesNotHaveToMatchExtensionOrMimeType,
                                                                    null, out type, out pMediaObject);
                    if (hr != HResult.S_OK)
                    {
                        // This HRESULT means no Media Foundation source can read the file, so it
                        // is reported with its own message.
                        if (hr == HResult.MF_E_UNSUPPORTED_BYTESTREAM_TYPE)
                        {
                            throw new Exception(resMessageText.ERROR_NO_WMF_DECODER);
                        }
                        throw new Exception(hr.ToString());
                    }

                    //cast object to IMFMediaSource interface
                    IMFMediaSource pSource = pMediaObject as IMFMediaSource;

                    //Create "empty" mediatopology
                    IMFTopology pTopology;
                    MFExtern.MFCreateTopology(out pTopology);

                    IMFPresentationDescriptor descriptor;
                    pSource.CreatePresentationDescriptor(out descriptor);
                    long time = 0;
                    descriptor.GetUINT64(MFAttributesClsid.MF_PD_DURATION, out time);

                    // the time is measured in 100-nanosecond units
                    duration = TimeSpan.FromTicks(time);

                    //reset
                    pSource.Shutdown();
                    COMBase.SafeRelease(pSource);
                    sourceResolver = null;
                    pMediaObject = null;
                    pTopology = null;
                    descriptor = null;
                }
                catch (COMException e)
                {
                    log.Error("Error in GetVideoLength(" + aFilename + ") error: " + e.Message);
                }
            }
            // Integer division by 10,000,000 ticks per second truncates, e.g. 905,000,000 ticks
            // gives 90 seconds.
            return duration.Ticks / 10000000;
        }

        /// <summary>
        /// Opens a second reader on the current file, seeks it to the session's current position
        /// rounded to the 25 Hz grid, and converts the sample read there into a bitmap. Returns
        /// null when no file is set or the reader cannot be created; the reader is released in
        /// every case.
        /// </summary>
        public override Bitmap GetSnapShot()
        {
            if (log.IsDebugEnabled)
            {
                log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");
            }

            if (m_Videofile?.Filename == null)
            {
                return null;
            }

            CreateOnConfigSourceReaderForBmp(out IMFSourceReader mfSourceReader, out HResult hResult, out int width,
                                             out int height, out int punDenominator, out int punNumerator);
            if (mfSourceReader == null)
            {
                return null;
            }

            Bitmap tmpBmp = null;
            try
            {
                SampleImage(mfSourceReader, out hResult, out IMFSample tmpSample);
                if (tmpSample != null)
                {
                    CreateBitmap(out hResult, width, height, punDenominator, punNumerator, tmpSample, out tmpBmp,
                                 false);
                }

                if (tmpSample != null)
                {
                    Marshal.ReleaseComObject(tmpSample);
                }
            }
            finally
            {
                Marshal.ReleaseComObject(mfSourceReader);
            }

            if (log.IsDebugEnabled)
            {
                log.Debug(MethodBase.GetCurrentMethod().Name + " (Exit)");
            }

            return tmpBmp;
        }

        public bool Goto(int aPercent)
        {
            //nicht unterstützt
            throw new NotImplementedException();
        }

        /// <summary>
        /// While frame stepping, the reader is sought directly to the given absolute millisecond
        /// value and the relative flag is not used. Otherwise an overall playlist position is
        /// computed and clamped before GotoOverall(long) performs the jump.
        /// </summary>
        public bool Goto(long aMiliseconds, bool aIsRelative)
        {
            long newPosition;
            if (m_FrameStepData.FrameStepRunning)
            {
                var currentPosition = new TimeSpan(aMiliseconds * m_TicksToMilliSecundQuotient);
                var mfP = new PropVariant(currentPosition.Ticks);
                return m_FrameStepData.mfSourceReader.SetCurrentPosition(Guid.Empty, mfP) == HResult.S_OK;
            }

            newPosition = 0;
            if (aIsRelative)
            {
                // Outside a playlist, or on its first part, the relative step is added to the
                // current in-file time.
                if (m_PlaylistPosition <= 0)
                {
                    newPosition = m_CurrentVideoTimeInMs + aMiliseconds;
                }
                else
                {
                    // Later parts start where the previous one ends, e.g. the previous part ends
                    // at 120,000, the current time is 5,000 and the step is 10,000, which gives
                    // 135,000.
                    var i = m_PlaylistPosition - 1;
                    newPosition = m_Playlist[i].EndCounter;
                    newPosition = newPosition + m_CurrentVideoTimeInMs + aMiliseconds;
                }
            }
            else
            {
                newPosition = aMiliseconds;
            }
            if (newPosition > OverallTime)
            {
                newPosition = OverallTime;
            }
            else if (newPosition <= 0)
            {
                newPosition = 1;
            }

            return GotoOverall(newPosition, aIsRelative);
        }

        /// <summary>
        /// Converts the percentage into an overall millisecond position. The flag is set only for
        /// the duration of the call and cleared afterwards, so it cannot affect later jumps.
        /// </summary>
        public bool GotoOverall(int aPercent)
        {
            var aMiliseconds = GetOverallTime(aPercent);

            m_InGotoOverallCallNotPause = false;
            if (aPercent >= 100)
            {
                m_InGotoOverallCallNotPause = true;
            }

            var retVal = GotoOverall(aMiliseconds, false);

            m_InGotoOverallCallNotPause = false;

            return retVal;
        }

        /// <summary>
        /// Finds the part that holds the overall position. If that part is not loaded, or the
        /// player is exiting, the running session is stopped and the part is rebuilt through Play.
        /// The session is then started at the offset inside the part, clamped to its length. A
        /// player that was paused is paused again after the jump. Returns false when no part
        /// matches, its file is missing or the rebuild fails.
        /// </summary>
        public bool GotoOverall(long aMiliseconds, bool aIsRelative)
        {
            EPlayState oldState = State;

            var newVideoFile = FindVideofile(aMiliseconds);

            if (newVideoFile != null && System.IO.File.Exists(newVideoFile.Filename))
            {
                long relativMiliSeconds = 0;

                long currentPosition = 0;
                if (newVideoFile != Videofile || State == EPlayState.Exiting)
                {
                    m_PlaylistPosition = m_Playlist.IndexOf(newVideoFile);

                    // In the Init states there is no running session to stop, and Exiting has
                    // already ended it.
                    if (State != EPlayState.Exiting &&
                        State != EPlayState.Init &&
                        State != EPlayState.InitForNextFilm)
                    {
                        //noch nicht ganz beendet->erst beenden
                        DoAndWaitForFinish(() => { return m_mediaSession.Stop(); }, MediaEventType.MESessionStopped);
                    }

                    if (!Play(newVideoFile, aIsRelative, false))
                    {
                        return false;
                    }

                    // Overall time minus the part's start gives the time inside the file, e.g.
                    // 75,000 - 60,000 = 15,000 ms, which becomes 150,000,000 ticks below.
                    relativMiliSeconds = aMiliseconds - newVideoFile.BeginnCounter;
                }
                else
                {
                    //circountervideo
                    relativMiliSeconds = aMiliseconds - m_Videofile.BeginnCounter;
                }

                currentPosition = relativMiliSeconds * m_TicksToMilliSecundQuotient;

                var playTime = GetPlayTime() * m_TicksToMilliSecundQuotient;

                //play an die gewünschte Position spulen
                if (currentPosition > playTime)
                {
                    MediaSessionStart(playTime);
                }
                else
                {
                    MediaSessionStart(currentPosition);
                }

                // Restores the paused state the caller saw before the jump; after the 100 ms sleep
                // the session runs briefly, so the new frame is shown before it pauses.
                if (oldState == EPlayState.Paused &&
                    State == EPlayState.Running &&
                    !m_InGotoOverallCallNotPause)
                {
                    Thread.Sleep(100);
                    Pause();
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// The configuration prefix is not used; the player is torn down into the Init or
        /// InitForNextFilm state.
        /// </summary>
        public override void InitPlayer(string aConfigValuePrefix, bool aInitForFollowingVideo)
        {
            FinishAndDisposePlayer(aInitForFollowingVideo);
        }

        /// <summary>
        /// The timer goes first so no callback reads the clock of a session that is being released.
        /// Source and session are shut down before release, then the helper and the transform nodes
        /// are released. The listener is dropped last, so later events from the old session fail
        /// the sender checks in the handlers. Every COM field is nulled after release, so a
        /// repeated call skips them.
        /// </summary>
        private void DisposeResources()
        {
            if (m_VideoRecTimer != null)
            {
                m_VideoRecTimer.Dispose();
                m_VideoRecTimer = null;
            }

            if (m_displayControl != null)
            {
                Marshal.ReleaseComObject(m_displayControl);
                m_displayControl = null;
            }

            if (m_mediaSource != null)
            {
                m_mediaSource.Shutdown();
                COMBase.SafeRelease(m_mediaSource);
                m_mediaSource = null;
            }

            if (m_mediaSession != null)
            {
                m_mediaSession.Shutdown();
                COMBase.SafeRelease(m_mediaSession);
                m_mediaSession = null;
            }

            m_MfPlayerDeinterlaceHelper.Release();

            if (m_TextOverlay != null)
            {
                Marshal.ReleaseComObject(m_TextOverlay);
                m_TextOverlay = null;
            }

            if (m_ColorConverterMFT != null)
            {
                Marshal.ReleaseComObject(m_ColorConverterMFT);
                m_ColorConverterMFT = null;
            }

            m_sessionEventHandler = null;
        }

        /// <summary>
        /// Adds the adjustment to the stored rate, e.g. 1.0 + 0.5 asks for 1.5.
        /// </summary>
        public void ModifyRate(double dRateAdjust)
        {
            SetRate(PlaybackRate + dRateAdjust);
        }

        /// <summary>
        /// Only a running session can be paused; the state changes only when the Pause call returns
        /// S_OK.
        /// </summary>
        public override void Pause()
        {
            if (State != EPlayState.Running)
            {
                return;
            }

            var hResult = DoAndWaitForFinish(() => { return m_mediaSession.Pause(); }, MediaEventType.MESessionPaused);

            if (hResult == HResult.S_OK)
            {
                State = EPlayState.Paused;
            }
        }

        /// <summary>
        /// Builds the topology; playback starts once the session reports the topology ready.
        /// </summary>
        public override bool Play(miravelVideoFile aVideoFile, bool aReUsePlayerSettings,
                                  bool aDisableDeinterlaceFilter = false)
        {
            return CreateTopology(aVideoFile,
                                  aReUsePlayerSettings,
                                  aDisableDeinterlaceFilter,
                                  OnTopologyReadyDoPlay);
        }

        /// <summary>
        /// Same as Play, but the ready handler pauses right after starting, so the first frame
        /// shows and the player ends up Paused.
        /// </summary>
        public bool PlayAndPause(miravelVideoFile aVideoFile, bool aReUsePlayerSettings,
                                 bool aDisableDeinterlaceFilter = false)
        {
            return CreateTopology(aVideoFile,
                                  aReUsePlayerSettings,
                                  aDisableDeinterlaceFilter,
                                  OnTopologyReadyDoPause);
        }

        /// <summary>
        /// Tears down the previous session first; a file with a BeginnCounter other than 0 is a
        /// later playlist part, so the player passes through InitForNextFilm. Any exception is
        /// logged and returns false. True only means SetTopology succeeded; the actual start
        /// happens later in OnTopologyReady.
        /// </summary>
        private bool CreateTopology(miravelVideoFile aVideoFile, bool aReUsePlayerSettings,
                                    bool aDisableDeinterlaceFilter, EventHandler aOnTopologyReady)
        {
            //Wenn der Film nicht als Part eines MultiVideos abgespielt wird, dann ist aInitForFollowingVideo = false
            InitPlayer(string.Empty, aVideoFile.BeginnCounter != 0);

            Videofile = aVideoFile;
            var retVal = HResult.E_FAIL;
            try
            {
                m_MfPlayerDeinterlaceHelper.DisableDeinterlace = aDisableDeinterlaceFilter;

                // Creates session, source and topology; the session must exist before the
                // SetTopology call below can be awaited.
                CreateTopology(aOnTopologyReady);

                retVal = DoAndWaitForFinish(
                    () => { return m_mediaSession.SetTopology(MFSessionSetTopologyFlags.None, m_Topology); }, MediaEventType.MESessionTopologyStatus);
            }
            catch (Exception e)
            {
                log.Error("Error in CreateTopology() " + m_sessionEventHandler?.LastStatus + " " + e.Message);
            }
            finally
            {
                // The topology is released on both paths once it has been handed to the session.
                COMBase.SafeRelease(m_Topology);
            }

            return retVal == HResult.S_OK;
        }

        public void SaveGraph(string aFilePath)
        {
            //nicht erforderlich
        }

        /// <summary>
        /// Without a session, or while the player is initialising, the rate is only stored;
        /// MediaSessionStart applies it after the next start. Otherwise the rate is first tested
        /// without thinning and, if that fails with MF_E_UNSUPPORTED_RATE, with thinning. The
        /// nearest supported rate is then set, but PlaybackRate stores the requested value. Any
        /// other failure is logged.
        /// </summary>
        public void SetRate(double aRate)
        {
            if (m_mediaSession == null ||
                (State == EPlayState.Init || State == EPlayState.InitForNextFilm))
            {
                //Merken, damit diese nach dem nächsten Play angesetzt werden kann
                PlaybackRate = aRate;
                return;
            }

            object objectRateSupport = null;
            MFExtern.MFGetService(m_mediaSession, MFServices.MF_RATE_CONTROL_SERVICE, typeof(IMFRateSupport).GUID,
                                  out objectRateSupport);
            var rateSupport = objectRateSupport as IMFRateSupport;

            MfFloat nearestSupportedRate = new MfFloat();
            HResult hr = rateSupport.IsRateSupported(false, (float)aRate, nearestSupportedRate);
            var thinningSupport = false;
            // E.g. a fast rate the decoder cannot deliver frame by frame may still be reachable by
            // dropping frames, which is what the second test with thinning checks.
            if (hr == HResult.MF_E_UNSUPPORTED_RATE)
            {
                nearestSupportedRate = new MfFloat();
                hr = rateSupport.IsRateSupported(true, (float)aRate, nearestSupportedRate);
                if (hr == HResult.S_OK)
                {
                    thinningSupport = true;
                }
            }
            else
            {
                thinningSupport = false;
            }

            if (hr == HResult.S_OK)
            {
                object objectRateControl = null;
                MFExtern.MFGetService(m_mediaSession, MFServices.MF_RATE_CONTROL_SERVICE, typeof(IMFRateControl).GUID,
                                      out objectRateControl);
                IMFRateControl rateControl = objectRateControl as IMFRateControl;
                if (rateControl != null)
                {
                    var hResult = DoAndWaitForFinish(() => { return rateControl.SetRate(thinningSupport, (float)nearestSupportedRate); }, MediaEventType.MESessionRateChanged);
                    if (hResult == HResult.S_OK)
                    {
                        PlaybackRate = aRate;
                    }
                    else
                    {
                        log.Error(hResult.ToString());
                    }
                }
            }
            else
            {
                log.Error(hr.ToString());
            }
        }

        public void ShowFilterPins(string aFilterName)
        {
        }

        public void ShowFilterPropertyPage(string aFilterName)
        {
        }

        /// <summary>
        /// Stop first rewinds the session to the start of the first part and pauses it; then a
        /// reader decoding to RGB32 is set up. From here on the timer reports
        /// m_CurrentVideoTimeInMs and Goto seeks the reader. If the reader cannot be created, the
        /// sizes come back as -1 and the flag is still set.
        /// </summary>
        public void StartFrameStep()
        {
            Stop();
            CreateOnConfigSourceReaderForBmp(out m_FrameStepData.mfSourceReader, out HResult hResult,
                                             out m_FrameStepData.width, out m_FrameStepData.height,
                                             out m_FrameStepData.punDenominator, out m_FrameStepData.punNumerator);
            m_FrameStepData.FrameStepRunning = true;
        }

        /// <summary>
        /// Reads the next sample from the reader, raises OnSampleBitmap with its time in seconds
        /// and a bitmap, and updates the position. A missing sample means the file has ended and
        /// raises OnVideoFinished. Always returns true.
        /// </summary>
        public bool StepToNextFrame()
        {
            int actualStream;
            MF_SOURCE_READER_FLAG flags;
            var timestamp = -1L;

            IMFSample tmpSample;
            HResult hResult = m_FrameStepData.mfSourceReader.ReadSample(MF_SOURCE_READER_FIRST_VIDEO_STREAM,
                                                                        MF_SOURCE_READER_CONTROL_FLAG.None, out actualStream,
                                                                        out flags, out timestamp, out tmpSample);
            if (tmpSample != null)
            {
                CreateBitmap(out hResult, m_FrameStepData.width, m_FrameStepData.height,
                             m_FrameStepData.punDenominator, m_FrameStepData.punNumerator, tmpSample, out Bitmap tmpBmp,
                             true);

                COMBase.SafeRelease(tmpSample);
                tmpSample = null;

                // Timestamps are 100 ns units, e.g. 400,000 gives 40 ms here and 0.04 s below.
                m_CurrentVideoTimeInMs = timestamp / m_TicksToMilliSecundQuotient;
                double d = timestamp;
                d /= 10000000;
                OnSampleBitmap?.Invoke(d, tmpBmp);

                // The bitmap is disposed as soon as the event returns, so subscribers that keep
                // the image must copy it.
                tmpBmp.Dispose();
            }
            else
            {
                OnVideoFinished?.Invoke(this);
            }

            return true;
        }

        public bool Stop()
        {
            // Only a player that is Paused or Running has a position to reset; in every other
            // state Stop just returns true.
            if (m_State == EPlayState.Paused
                || m_State == EPlayState.Running)
            {
                m_PlaylistPosition = 0;
                // Stop does not just halt the session. It returns to the first playlist part,
                // paused at its start. If another part is loaded, it reloads part 0, which needs a
                // full rebuild. A file played without a playlist is simply rewound and paused.
                if (m_Playlist.Count != 0 &&
                   !ReferenceEquals(m_Videofile, m_Playlist[m_PlaylistPosition]))
                {
                    // Stopped is set only briefly: Close afterwards puts the state back to Init,
                    // and PlayAndPause ends in Paused. Returns false only when the reload fails.
                    var hResult = DoAndWaitForFinish(() => { return m_mediaSession.Stop(); }, MediaEventType.MESessionStopped);
                    if (hResult == HResult.S_OK)
                    {
                        State = EPlayState.Stopped;
                    }

                    Close();
                    if(!PlayAndPause(m_Playlist[m_PlaylistPosition], false))
                    {
                        return false;
                    }
                }
                else
                {
                    // Part 0, or the file played without a playlist, is already loaded, so a
                    // restart at 0 followed by Pause is enough.
                    MediaSessionStart(0);
                    Pause();
                }
            }
           
            return true;
        }
      
        /// <summary>
        /// The flag is cleared before the reader is released, so Goto and the timer return to the
        /// session clock.
        /// </summary>
        public void StopFrameStep()
        {
            m_FrameStepData.FrameStepRunning = false;
            if (m_FrameStepData.mfSourceReader != null)
            {
                Marshal.ReleaseComObject(m_FrameStepData.mfSourceReader);
                m_FrameStepData.mfSourceReader = null;
            }
        }

        public void ToggleMute()
        {
        }

        /// <summary>
        /// Starting without a position resumes from the current one; states other than Paused and
        /// Running are ignored.
        /// </summary>
        public override void TogglePlayPause()
        {
            if (m_State == EPlayState.Paused)
            {
                MediaSessionStart();
            }
            else if (m_State == EPlayState.Running)
            {
                Pause();
            }
        }

        public string Playername => resMessageText.PLAYERNAME_WMF;
        public int Playertype => 2;

        /// <summary>
        /// Runs on a thread-pool thread every 100 ms. During frame stepping it only republishes the
        /// stepped position; otherwise it reads the session clock, skips zero readings, converts
        /// the ticks to milliseconds and raises OnVideoCounter. Any exception disposes the timer,
        /// which stops the updates until the next topology is ready.
        /// </summary>
        private void VideoRecEvent(object aState)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");
            }
            try
            {
                if (m_FrameStepData.FrameStepRunning)
                {
                    OnVideoCounter?.Invoke(m_CurrentVideoTimeInMs);
                }
                else
                {
                    m_currentVideoClockTime = GetCurrentVideoPlayingTime();
                    if (m_currentVideoClockTime == TimeSpan.Zero)
                    {
                        return;
                    }

                    // E.g. 12,345,678 ticks gives 1,234 ms; negative clock values are clamped to
                    // 0.
                    m_CurrentVideoTimeInMs = m_currentVideoClockTime.Ticks/m_TicksToMilliSecundQuotient;
                    if (m_CurrentVideoTimeInMs < 0)
                    {
                        m_CurrentVideoTimeInMs = 0;
                    }

                    OnVideoCounter?.Invoke(m_CurrentVideoTimeInMs);
                }
            }
            catch (Exception e)
            {
                log.Error("Error in VideoRecEvent() " + m_sessionEventHandler?.LastStatus + " " + e.Message);
                log.Debug("Dispose StatusTimer");
                m_VideoRecTimer?.Dispose();
            }

            if (log.IsDebugEnabled)
            {
                log.Debug(MethodBase.GetCurrentMethod().Name + " (Exit)");
            }
        }

        /// <summary>
        /// The render service exists only after the topology has been resolved, which is why this
        /// runs from OnTopologyReady. Without it the player releases everything and throws.
        /// </summary>
        private void GetDisplayControl()
        {
            //get the DisplayControl interface
            object mrObject = null;

            MFExtern.MFGetService(m_mediaSession, MFServices.MR_VIDEO_RENDER_SERVICE, typeof(IMFVideoDisplayControl).GUID, out mrObject);
            m_displayControl = mrObject as IMFVideoDisplayControl;
            if (mrObject == null)
            {
                DisposeResources();

                throw new Exception("No display control found");
            }
        }

        /// <summary>
        /// Raised when the current part reaches its end, so the owner can continue with the next
        /// playlist part.
        /// </summary>
        private void OnSessionEventHandlerEndOfPresentationReached(object sender, EventArgs e)
        {
            if (!ReferenceEquals(sender, m_sessionEventHandler))
            {
                return;
            }

            //aktueller Part geht irgendwann zu Ende
            OnVideoFinished?.Invoke(this);
        }

        private void OnTopologyReadyDoPlay(object sender, EventArgs e)
        {
            OnTopologyReady(sender, null);
        }

        /// <summary>
        /// Passes Pause as the action that runs after the start.
        /// </summary>
        private void OnTopologyReadyDoPause(object sender, EventArgs e)
        {
            OnTopologyReady(sender, Pause);
        }

        /// <summary>
        /// Handles the TopologyReady event of the current session only. It fetches the display
        /// control, starts from the current position, runs the optional action, and then starts the
        /// position timer with a 100 ms delay and period. Each rebuild passes through
        /// DisposeResources first, which disposes the previous timer.
        /// </summary>
        private void OnTopologyReady(object sender, Action aAfterMediaSessionStart)
        {
            if (!ReferenceEquals(sender, m_sessionEventHandler))
            {
                return;
            }

            GetDisplayControl();
            MediaSessionStart();
            aAfterMediaSessionStart?.Invoke();

            m_VideoRecTimer = new System.Threading.Timer(VideoRecEvent);
            m_VideoRecTimer.Change(100, 100);
        }

        private void OnSessionEventHandlerError(object sender, EventArgs e)
        {
            if (!ReferenceEquals(sender, m_sessionEventHandler))
            {
                return;
            }

			// Logs the result code the listener stored for the error event.
			log.Error(m_sessionEventHandler.LastResult.ToString());
        }

        /// <summary>
        /// Without a position an empty PropVariant is passed, so the session continues from where
        /// it is; a value is an absolute position in 100 ns units. After each start the stored rate
        /// is applied again, and OnVideoStarted is raised even when the start HRESULT is not S_OK.
        /// </summary>
        private void MediaSessionStart(long? aNewPosition = null)
        {
            PropVariant startTimeStamp = new PropVariant();
            if (aNewPosition.HasValue)
            {
                startTimeStamp = new PropVariant(aNewPosition.Value);
            }

            try
            {
				var result = DoAndWaitForFinish(() => { return m_mediaSession.Start(Guid.Empty, startTimeStamp); }, MediaEventType.MESessionStarted);

				if (result == HResult.S_OK)
				{
					State = EPlayState.Running;
				}

				SetRate(PlaybackRate);
				OnVideoStarted?.Invoke(this);
			}
			catch (Exception)
            {
                DoAndWaitForFinish(() => { return m_mediaSession.Stop(); }, MediaEventType.MESessionStopped);

                if (m_MfPlayerDeinterlaceHelper.DeinterlaceDoingByFilter)
                {
                    Play(m_Videofile, false, true);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Order matters: the session, and with it the listener, must exist before any awaited
        /// call, and the source must exist before the topology can be built from it. The return
        /// value is always 0; failures arrive as exceptions.
        /// </summary>
        private HResult CreateTopology(EventHandler aOnTopologyReady)
        {
            //Create the media session
            m_mediaSession = CreateMediaSession(aOnTopologyReady);

            //Create the media source
            m_mediaSource = CreateMediaSource(Videofile.Filename);

            //Create partial topology
            m_Topology = CreateTopologyFromSource();

            return 0;
        }

        /// <summary>
        /// Creates a session with default configuration and attaches a listener.
        /// End-of-presentation and error events always go to this player, while TopologyReady goes
        /// to the handler chosen by Play or PlayAndPause.
        /// </summary>
        private IMFMediaSession CreateMediaSession(EventHandler aOnTopologyReady)
        {
            IMFMediaSession retVal = null;

            // 1.
            // Create the media session.
            MFExtern.MFCreateMediaSession(null, out retVal);
            m_sessionEventHandler = MFSessionEventListener.AttachTo(retVal);
            m_sessionEventHandler.EndOfPresentation += OnSessionEventHandlerEndOfPresentationReached;
            m_sessionEventHandler.TopologyReady += aOnTopologyReady;
            m_sessionEventHandler.Error += OnSessionEventHandlerError;

            return retVal;
        }

        /// <summary>
        /// Resolves the file into a media source, also when its content does not match the file
        /// extension; a failing HRESULT throws, and the resolver is released on both paths.
        /// </summary>
        private IMFMediaSource CreateMediaSource(string aSourceVideoFile)
        {
            IMFMediaSource retVal = null;

            // 2.
            // Create the source resolver.
            IMFSourceResolver pSourceResolver;
            HResult hResult = MFExtern.MFCreateSourceResolver(out pSourceResolver);
            MFError.ThrowExceptionForHR(hResult);

            try
            {
                // Use the source resolver to create the media source.
                MFObjectType objectType = MFObjectType.Invalid;
                object mediaSouce;

                hResult = pSourceResolver.CreateObjectFromURL(aSourceVideoFile, MFResolution.ContentDoesNotHaveToMatchExtensionOrMimeType, null,
                                                              out objectType, out mediaSouce);

                MFError.ThrowExceptionForHR(hResult);

                retVal = (IMFMediaSource)mediaSouce;
            }
            finally
            {
                Marshal.ReleaseComObject(pSourceResolver);
            }

            return retVal;
        }

        /// <summary>
        /// Builds an empty topology with full DXVA mode and adds one branch for each stream of the
        /// source. On failure the topology is released and the exception rethrown; the presentation
        /// descriptor is released in every case.
        /// </summary>
        protected IMFTopology CreateTopologyFromSource()
        {
            IMFTopology pTopology = null;
            IMFPresentationDescriptor pSourcePD = null;
            int cSourceStreams = 0;

            try
            {
                // Create an empty topology.
                MFError.ThrowExceptionForHR(MFExtern.MFCreateTopology(out pTopology));

                //force D3D-enabled playback, enabling EVR to use a basic non-diplay surface when
                //the video stream is encrypted (but in this context, it will be ignored)
                MFError.ThrowExceptionForHR(pTopology.SetUINT32(MFAttributesClsid.MF_TOPOLOGY_DXVA_MODE,
                                                                (int)MFTopologyDxvaMode.Full));

                //Define the presentation for the given source
                MFError.ThrowExceptionForHR(m_mediaSource.CreatePresentationDescriptor(out pSourcePD));

                //Determine how many streams are in the source
                MFError.ThrowExceptionForHR(pSourcePD.GetStreamDescriptorCount(out cSourceStreams));

                // The video renderer of every branch is bound to the target control's window
                // handle.
                for (int i = 0; i < cSourceStreams; i++)
                {
                    //Create the subgraph for each stream
                    AddBranchToPartialTopology(pTopology, m_TargetControl.Handle, m_mediaSource, pSourcePD, i);
                }
            }
            catch (Exception e)
            {
                log.Error("Error in CreateTopologyFromSource(): " + m_sessionEventHandler?.LastStatus + " " +
                          e.Message);
                COMBase.SafeRelease(pTopology);
                throw;
            }
            finally
            {
                COMBase.SafeRelease(pSourcePD);
            }

            return pTopology;
        }

        /// <summary>
        /// Streams that are not selected in the presentation descriptor get no node at all. Video
        /// streams are measured first, since the format, size and aspect ratio decide which filter
        /// and overlay variant the branch needs. Streams that are neither video nor audio keep only
        /// their source node.
        /// </summary>
        private void AddBranchToPartialTopology(IMFTopology pTopology, IntPtr hVideoWindow,
                                                IMFMediaSource pSource, IMFPresentationDescriptor pSourcePD,
                                                int iStream)
        {
            IMFStreamDescriptor pSourceSD = null;
            IMFTopologyNode pSourceNode = null;
            Guid guidMajorType;
            bool fSelected = false;

            MFError.ThrowExceptionForHR(pSourcePD.GetStreamDescriptorByIndex(iStream, out fSelected, out pSourceSD));

            if (fSelected)
            {
                try
                {
                    // Create the source-stream node.
                    CreateSourceStreamNode(pSource, pSourcePD, pSourceSD, out pSourceNode);

                    MFError.ThrowExceptionForHR(pTopology.AddNode(pSourceNode));

                    // Get the stream major type.
                    GetStreamType(pSourceSD, out guidMajorType);
                    if (guidMajorType == MFMediaType.Video)
                    {
                        GetVideoFormatAndDimension(pSourceSD, out m_Videoformat, out m_VideoWidth, out m_VideoHeight);
                        // This exception passes through CreateTopologyFromSource and is logged in
                        // CreateTopology, which then returns false.
                        if (DoTextoverlay && m_Videoformat == MPEG_2_NAME)
                        {
                            throw new NotImplementedException(
                                "Das Abspielen von Filmen mit nachträgliche Dateneinblendung und MPEG-2 wird aktuell nicht unterstützt. Es wird auf DirectShow umgeschaltet");
                        }

                        m_MfPlayerDeinterlaceHelper.SetTheFilter(pSourceSD);

                        CreateVideoBranch(pTopology, pSourceNode, hVideoWindow);
                    }
                    else if (guidMajorType == MFMediaType.Audio && m_Audio)
                    {
                        CreateAudioBranch(pTopology, pSourceNode);
                    }
                }
                finally
                {
                    // Both are released once the topology has taken them, on success and on
                    // failure.
                    COMBase.SafeRelease(pSourceSD);
                    COMBase.SafeRelease(pSourceNode);
                }
            }
        }

        /// <summary>
        /// Audio goes straight from the source node into the audio renderer, which is created
        /// through an activation object.
        /// </summary>
        private void CreateAudioBranch(IMFTopology pTopology, IMFTopologyNode pSourceNode)
        {
            IMFTopologyNode pOutputNode = null;
            IMFActivate pRendererActivate = null;

            MFError.ThrowExceptionForHR(MFExtern.MFCreateTopologyNode(MFTopologyType.OutputNode, out pOutputNode));

            try
            {
                // Create the IMFActivate object for the audio renderer.
                MFError.ThrowExceptionForHR(MFExtern.MFCreateAudioRendererActivate(out pRendererActivate));

                // Set the IActivate object on the output node.
                MFError.ThrowExceptionForHR(pOutputNode.SetObject(pRendererActivate));

                // Add the node to the topology.
                MFError.ThrowExceptionForHR(pTopology.AddNode(pOutputNode));

                // Connect the source node to the output node.
                ConnectSourceToOutputWithTransformation(pTopology, pSourceNode, pOutputNode, true);
            }
            finally
            {
                COMBase.SafeRelease(pOutputNode);
                COMBase.SafeRelease(pRendererActivate);
            }
        }

        /// <summary>
        /// The renderer activation object is tied to the given window, so the video is drawn into
        /// the target control.
        /// </summary>
        private void CreateVideoBranch(IMFTopology pTopology, IMFTopologyNode pSourceNode, IntPtr hVideoWindow)
        {
            IMFTopologyNode pOutputNode = null;
            IMFActivate pRendererActivate = null;

            MFError.ThrowExceptionForHR(MFExtern.MFCreateTopologyNode(MFTopologyType.OutputNode, out pOutputNode));

            try
            {
                // Create the IMFActivate object for the video renderer.
                MFError.ThrowExceptionForHR(MFExtern.MFCreateVideoRendererActivate(hVideoWindow, out pRendererActivate));

                // Set the IActivate object on the output node.
                MFError.ThrowExceptionForHR(pOutputNode.SetObject(pRendererActivate));

                // Add the node to the topology.
                MFError.ThrowExceptionForHR(pTopology.AddNode(pOutputNode));

                // Connect the source node to the output node.
                ConnectSourceToOutputWithTransformation(pTopology, pSourceNode, pOutputNode, false);
            }
            finally
            {
                COMBase.SafeRelease(pOutputNode);
                COMBase.SafeRelease(pRendererActivate);
            }
        }

        /// <summary>
        /// The video chain depends on two switches: with neither, the source feeds the renderer;
        /// with overlay only, the text overlay node sits in between; with deinterlacing only, the
        /// deinterlace node sits in between. With both, the order is deinterlace, color converter,
        /// then overlay. Audio never gets transforms.
        /// </summary>
        private void ConnectSourceToOutputWithTransformation(IMFTopology pTopology, IMFTopologyNode pSourceNode,
                                                             IMFTopologyNode pOutputNode, bool audio)
        {
            if (audio)
            {
                //dann gibt es keine transformation
                MFError.ThrowExceptionForHR(pSourceNode.ConnectOutput(0, pOutputNode, 0));
                return;
            }

            if (!m_MfPlayerDeinterlaceHelper.IsFilterNeeded
                && !DoTextoverlay)
            {
                MFError.ThrowExceptionForHR(pSourceNode.ConnectOutput(0, pOutputNode, 0));
            }
            else if (!m_MfPlayerDeinterlaceHelper.IsFilterNeeded
                     && DoTextoverlay)
            {
                CreateTextOverlayNode(pTopology);

                MFError.ThrowExceptionForHR(pSourceNode.ConnectOutput(0, m_TextOverlay, 0));
                MFError.ThrowExceptionForHR(m_TextOverlay.ConnectOutput(0, pOutputNode, 0));
            }
            else if (m_MfPlayerDeinterlaceHelper.IsFilterNeeded
                     && !DoTextoverlay)
            {
                m_MfPlayerDeinterlaceHelper.CreateDeinterlaceNode(pTopology, out m_DeinterlaceNode);

                MFError.ThrowExceptionForHR(pSourceNode.ConnectOutput(0, m_DeinterlaceNode, 0));
                MFError.ThrowExceptionForHR(m_DeinterlaceNode.ConnectOutput(0, pOutputNode, 0));
            }
            else if (m_MfPlayerDeinterlaceHelper.IsFilterNeeded
                     && DoTextoverlay)
            {
                m_MfPlayerDeinterlaceHelper.CreateDeinterlaceNode(pTopology, out m_DeinterlaceNode);

                CreateColorConverterNode(pTopology);
                CreateTextOverlayNode(pTopology);

                MFError.ThrowExceptionForHR(pSourceNode.ConnectOutput(0, m_DeinterlaceNode, 0));
                MFError.ThrowExceptionForHR(m_DeinterlaceNode.ConnectOutput(0, m_ColorConverterMFT, 0));
                MFError.ThrowExceptionForHR(m_ColorConverterMFT.ConnectOutput(0, m_TextOverlay, 0));
                MFError.ThrowExceptionForHR(m_TextOverlay.ConnectOutput(0, pOutputNode, 0));
            }
        }

        /// <summary>
        /// The transform is named only by its class id on the node and is created when the topology
        /// is resolved.
        /// </summary>
        private void CreateColorConverterNode(IMFTopology pTopology)
        {
            // Create the color converter node
            MFError.ThrowExceptionForHR(MFExtern.MFCreateTopologyNode(MFTopologyType.TransformNode,
                                                                      out m_ColorConverterMFT));
            MFError.ThrowExceptionForHR(m_ColorConverterMFT.SetGUID(MFAttributesClsid.MF_TOPONODE_TRANSFORM_OBJECTID,
                                                                    COLOR_CONVERTER_MFT));
            MFError.ThrowExceptionForHR(pTopology.AddNode(m_ColorConverterMFT));
        }

        /// <summary>
        /// The base class creates and initialises the overlay filter; an invalid filter throws with
        /// the filter's own error text, which aborts the topology build. A valid filter must
        /// implement IMftFilter so its transform can be set on the node.
        /// </summary>
        private void CreateTextOverlayNode(IMFTopology pTopology)
        {
            CreateAndInitTextOverlayFilter();
            if (TextOverlayFilter.IsValid)
            {
                MFError.ThrowExceptionForHR(MFExtern.MFCreateTopologyNode(MFTopologyType.TransformNode,
                                                                          out m_TextOverlay));
                MFError.ThrowExceptionForHR(m_TextOverlay.SetObject(((IMftFilter)TextOverlayFilter).Filter));
                MFError.ThrowExceptionForHR(pTopology.AddNode(m_TextOverlay));
            }
            else
            {
                throw new Exception(TextOverlayFilter.ErrorString);
            }
        }

        /// <summary>
        /// A source-stream node needs the source, the presentation descriptor and the stream
        /// descriptor, otherwise the session cannot resolve it.
        /// </summary>
        private void CreateSourceStreamNode(IMFMediaSource pSource, IMFPresentationDescriptor pSourcePD,
                                            IMFStreamDescriptor pSourceSD, out IMFTopologyNode ppNode)
        {
            MFError.ThrowExceptionForHR(MFExtern.MFCreateTopologyNode(MFTopologyType.SourcestreamNode, out ppNode));
            MFError.ThrowExceptionForHR(ppNode.SetUnknown(MFAttributesClsid.MF_TOPONODE_SOURCE, pSource));
            MFError.ThrowExceptionForHR(
                ppNode.SetUnknown(MFAttributesClsid.MF_TOPONODE_PRESENTATION_DESCRIPTOR, pSourcePD));
            MFError.ThrowExceptionForHR(ppNode.SetUnknown(MFAttributesClsid.MF_TOPONODE_STREAM_DESCRIPTOR, pSourceSD));
        }

        private void GetStreamType(IMFStreamDescriptor pSourceSD, out Guid pMajorType)
        {
            IMFMediaTypeHandler pHandler = null;

            try
            {
                MFError.ThrowExceptionForHR(pSourceSD.GetMediaTypeHandler(out pHandler));

                MFError.ThrowExceptionForHR(pHandler.GetMajorType(out pMajorType));
            }
            finally
            {
                COMBase.SafeRelease(pHandler);
            }
        }

        /// <summary>
        /// Starts from the not-specified text and 0x0, and keeps these when the stream is not
        /// video. For video it reads subtype, frame size and pixel aspect ratio, and as a side
        /// effect sets AspectRatio.
        /// </summary>
        private void GetVideoFormatAndDimension(IMFStreamDescriptor pSourceSD, out string aVideoFormat,
                                                out int aVideoWidth, out int aVideoHeight)
        {
            aVideoFormat = resMessageText.PLAYERVIDEOFORMAT_NOTSPECIFIED;
            aVideoWidth = 0;
            aVideoHeight = 0;
            IMFMediaTypeHandler curMediaTypeHandler;
            MFError.ThrowExceptionForHR(pSourceSD.GetMediaTypeHandler(out curMediaTypeHandler));
            try
            {
                Guid majorType = Guid.Empty;
                MFError.ThrowExceptionForHR(curMediaTypeHandler.GetMajorType(out majorType));

                if (majorType == MFMediaType.Video)
                {
                    IMFMediaType curMediatype = null;
                    try
                    {
                        curMediaTypeHandler.GetCurrentMediaType(out curMediatype);
                        aVideoFormat = GetVideoformat(curMediatype);

                        MFExtern.MFGetAttributeSize(curMediatype,
                                                    MFAttributesClsid.MF_MT_FRAME_SIZE,
                                                    out aVideoWidth,
                                                    out aVideoHeight);

                        int aNumerator;
                        int aDenominator;
                        GetPixelASpectRatio(curMediatype, out aNumerator, out aDenominator);
                        SetAspectRatio(aNumerator, aDenominator, aVideoWidth, aVideoHeight);
                    }
                    finally
                    {
                        COMBase.SafeRelease(curMediatype);
                    }
                }
            }
            finally
            {
                COMBase.SafeRelease(curMediaTypeHandler);
            }
        }

        /// <summary>
        /// The display ratio is width / height times the pixel aspect ratio; above 1.7 counts as
        /// 16:9. E.g. 720x576 with 64/45 pixels gives 1.25 * 1.42 = 1.78, which is 16:9; with 16/15
        /// it gives 1.33, which is 4:3; 1920x1080 with square pixels gives 1.78. A zero height or
        /// denominator leaves the ratio unknown (null).
        /// </summary>
        private void SetAspectRatio(int aParNumerator, int aParDenominator, int aVideoWidth, int aVideoHeight)
        {
            if (aParDenominator != 0
                && aVideoHeight != 0)
            {
                if ((((double)aVideoWidth / aVideoHeight) * (double)aParNumerator / aParDenominator) > 1.7)
                {
                    AspectRatio = VideoAspectRatio.Relation._16_9;
                }
                else
                {
                    AspectRatio = VideoAspectRatio.Relation._4_3;
                }
            }
            else
            {
                AspectRatio = null;
            }
        }

        /// <summary>
        /// When the attribute cannot be read, square pixels (1:1) are assumed, so SetAspectRatio
        /// still gets a usable ratio.
        /// </summary>
        private void GetPixelASpectRatio(IMFMediaType aCurrentMediaType, out int aNumerator, out int aDenominator)
        {
            try
            {
                MFExtern.MFGetAttributeRatio(aCurrentMediaType,
                                             MFAttributesClsid.MF_MT_PIXEL_ASPECT_RATIO,
                                             out aNumerator,
                                             out aDenominator);
            }
            catch (Exception e)
            {
                aNumerator = 1;
                aDenominator = 1;
                log.Error("Error in GetPixelASpectRatio() " + m_sessionEventHandler?.LastStatus + " " +
                          e.Message);
            }
        }

        /// <summary>
        /// FourCC subtypes are shown as their four-character code; the AVC and MPEG-2 GUIDs are
        /// compared in their lower-case string form and mapped to names; any other subtype is
        /// returned as its GUID string. A failure while naming is logged and leaves whatever was
        /// set so far.
        /// </summary>
        private string GetVideoformat(IMFMediaType aCurrentMediaType)
        {
            string retVal = string.Empty;
            Guid videoFormatGUID = Guid.Empty;
            HResult hResult = aCurrentMediaType.GetGUID(MFAttributesClsid.MF_MT_SUBTYPE, out videoFormatGUID);
            if (hResult != HResult.S_OK)
            {
                //fehler
                throw new Exception(hResult.ToString());
            }

            try
            {
                retVal = videoFormatGUID.ToString();
                if (FourCC.IsA4ccSubtype(videoFormatGUID))
                {
                    retVal = (new FourCC(videoFormatGUID)).ToString();
                }
                else if(videoFormatGUID.ToString()== AVC_GUID)
                {
                    retVal = AVC_NAME;
                }
                else if (videoFormatGUID.ToString() == MPEG_2_GUID)
                {
                    retVal = MPEG_2_NAME;
                }
            }
            catch (Exception e)
            {
                log.Error("Error in GetVideoformat() " + m_sessionEventHandler?.LastStatus + " " + e.Message);
            }

            return retVal;
        }

        /// <summary>
        /// The reader is first sought to the session position rounded to the 25 Hz grid, because
        /// without the seek the reader starts at the first frame. It then reads until a sample
        /// reaches or passes the target time, and returns the sample read after that one, as the
        /// comment below explains. E.g. a session at 2.53 s gives frame 63, i.e. 25,200,000 ticks.
        /// Every sample skipped on the way is released.
        /// </summary>
        private void SampleImage(IMFSourceReader mfSourceReader, out HResult hResult, out IMFSample tmpSample)
        {
            hResult = 0;
            tmpSample = null;
            TimeSpan currentPlayerPosition = GetCurrentVideoPlayingTime();
            double playerFrame = GetFrames(currentPlayerPosition);
            TimeSpan tspFrame = GetFullFrameTimeSpan(playerFrame);

            //Um den korrekten Frame zu treffen, muss man zuerst zum gewünschten Bereich springen, transparenter Schritt,
            //ohne wird der Cursor nicht positioniert , man bekommt dann den ersten Frame im Film
            var mfPosition = new PropVariant(tspFrame.Ticks);
            hResult = mfSourceReader.SetCurrentPosition(Guid.Empty, mfPosition);

            int actualStream;
            MF_SOURCE_READER_FLAG flags;
            var timestamp = -1L;

            // Die Zeitangabe sind in 100Nanosekunden, siehe Videoplayertimestamps.jpg
            // 10 Millionen 100er Nanosekunden sind eine Sekunde
            // Abfrage von 62.900.000, 63.0000000, 63.100.000 wenn 63.000.000 der gewünschte Frame ist, so bedeutet dies,
            // daß zu diesem Zeitpunkt noch nicht das Bild vorhanden ist, man muß also Zeitpunkt 63.100.0000 abfragen,
            // und so gibt es dann den Frame 20 des Wunschfilms zurück
            //
            //63.200.000 war noch schwarz, 63.300.000 hatte den frame mit etwas schwarz oben
            //63.400.000 war korrekt , was bedeutet 100.000 hinzu rechnen löst einen SetCurrentPosition aus (Zeitstempel rundet L zu U)

            while (timestamp != tspFrame.Ticks && timestamp < tspFrame.Ticks)
            {
                if (tmpSample != null)
                {
                    Marshal.ReleaseComObject(tmpSample);
                }

                hResult = mfSourceReader.ReadSample(MF_SOURCE_READER_FIRST_VIDEO_STREAM,
                                                    MF_SOURCE_READER_CONTROL_FLAG.None, out actualStream, out flags,
                                                    out timestamp, out tmpSample);
            }

            if (tmpSample != null)
            {
                Marshal.ReleaseComObject(tmpSample);
            }

            hResult = mfSourceReader.ReadSample(MF_SOURCE_READER_FIRST_VIDEO_STREAM,
                                                MF_SOURCE_READER_CONTROL_FLAG.None, out actualStream, out flags,
                                                out timestamp, out tmpSample);
        }

        /// <summary>
        /// Copies the sample into one contiguous buffer and wraps the locked memory in a 32-bit RGB
        /// bitmap with a stride of 4 * width, e.g. 5,120 bytes for width 1280. The wrapped bitmap
        /// points into the buffer, so the aspect-corrected copy is made before the buffer is
        /// unlocked. An unknown aspect ratio is treated as 4:3.
        /// </summary>
        private void CreateBitmap(out HResult hResult, int width, int height, int punDenominator, int punNumerator,
                                  IMFSample tmpSample, out Bitmap tmpBmp2, bool aDoNotStretchTheBitmap = false)
        {
            IMFMediaBuffer buffer;
            hResult = tmpSample.ConvertToContiguousBuffer(out buffer);

            IntPtr pixelBufferPtr;
            int actMaxBufLen, actCurBufLen;

            //Das Videobild auf dem Kopf
            bool corr = false;
            // A 2D buffer reports its stride; a negative stride means the rows are stored
            // bottom-up.
            IMF2DBuffer bufferToCheck = buffer as IMF2DBuffer;
            if (bufferToCheck != null)
            {
                IntPtr newPixelBufferPtr;
                Int32 lockStride;
                hResult = bufferToCheck.Lock2D(out newPixelBufferPtr, out lockStride);
                corr = (lockStride < 0);
                hResult = bufferToCheck.Unlock2D();
                hResult = tmpSample.ConvertToContiguousBuffer(out buffer);
            }

            hResult = buffer.Lock(out pixelBufferPtr, out actMaxBufLen, out actCurBufLen);
            PixelFormat pf = PixelFormat.Format32bppRgb;
            int stride = 4 * width;

            tmpBmp2 = null;

            using (var tmpBmp = new Bitmap(width, height, stride,
                                           pf,
                                           pixelBufferPtr))
            {
                if (corr)
                {
                    // Rotating 180 degrees and mirroring on X amounts to a vertical flip, which
                    // turns the bottom-up image upright.
                    tmpBmp.RotateFlip(RotateFlipType.Rotate180FlipX);
                }

                tmpBmp2 = VideoAspectRatio.CreateBitmapWithTheResolutionToTheAspectRatio(tmpBmp,
                                                                                         AspectRatio.HasValue
                                                                                             ? AspectRatio.Value
                                                                                             : VideoAspectRatio.Relation
                                                                                                     ._4_3);
            }

            hResult = buffer.Unlock();
        }

        //Solange wir 25 Bilder haben, wird im Programm immer die Frequenz von 25 Hz verwendet.
        //Egal welche Frequenz der Film hat. Wenn wir hier die Frame Anzahl aus einer Frequenz > 25 ausrechnen,
        //sind wir nicht bei den 25 Hz, sondern bei einer deutlich kürzerern Zeit, da dann viel mehr Bilder
        //in der gleichen Zeit zur Verfügung stehen.

        //Also: den Frame im 25 Hz Raster berechnen
        private double GetFrames(TimeSpan aCurrentVideoPlayingTimeAsync)
        {
            // E.g. 2.53 s is 63.25 frames and rounds to 63. 2.535 s is 63.375 and rounds to 63,
            // but because the difference -0.375 is below -0.25 the result is 64. Math.Round rounds
            // halves to even, so 62.5 gives 62, and the check then raises it to 63.
            double curVideoClock = aCurrentVideoPlayingTimeAsync.TotalSeconds;
            curVideoClock *= 25;

            double retVal = Math.Round(curVideoClock);
            if ((retVal - curVideoClock) < (-0.25))
            {
                retVal++;
            }

            return retVal;
        }

        /// <summary>
        /// Creates the reader, keeps only the first video stream, requests RGB32 output and reads
        /// back frame size and pixel aspect ratio. If the reader cannot be created, all four
        /// numbers are -1.
        /// </summary>
        private void CreateOnConfigSourceReaderForBmp(out IMFSourceReader mfSourceReader, out HResult hResult,
                                                      out int width, out int height, out int punDenominator,
                                                      out int punNumerator)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");
            }

            CreateSourceReaderForBmp(out mfSourceReader, out hResult);
            if (hResult == HResult.S_OK)
            {
                //Configure the source reader to perform video processing.

                // This includes color space conversion, from NV12 to RGB-32.
                // To do this, configure the source reader's output type.

                // (Note: By default, the Source Reader does not perform video processing. The application must
                // opt in for this feature.)

                // Select the first video stream, and deselect all other streams.
                mfSourceReader.SetStreamSelection(MF_SOURCE_READER_ALL_STREAMS, false);
                mfSourceReader.SetStreamSelection(MF_SOURCE_READER_FIRST_VIDEO_STREAM, true);

                IMFMediaType mfMediatype;
                SetMediaTypeForSourceReaderForBmp(mfSourceReader, out hResult, out mfMediatype);

                GetAttributesOfVideoFromMediatypeForBmp(out hResult, mfMediatype, out width, out height,
                                                        out punDenominator, out punNumerator);
            }
            else
            {
                width = -1;
                height = -1;
                punDenominator = -1;
                punNumerator = -1;
            }

            if (log.IsDebugEnabled)
            {
                log.Debug(MethodBase.GetCurrentMethod().Name + " (Exit)");
            }
        }

        /// <summary>
        /// The video-processing attribute allows the reader to convert the decoded frames, which
        /// the RGB32 request below depends on. Any exception yields a null reader and E_FAIL.
        /// </summary>
        private void CreateSourceReaderForBmp(out IMFSourceReader mfSourceReader, out HResult hResult)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");
            }

            try
            {
                IMFAttributes pAttributes;
                hResult = MFExtern.MFCreateAttributes(out pAttributes, 1);

                hResult = pAttributes.SetUINT32(MFAttributesClsid.MF_SOURCE_READER_ENABLE_VIDEO_PROCESSING, 1);

                hResult = MFExtern.MFCreateSourceReaderFromURL(m_Videofile.Filename, pAttributes, out mfSourceReader);
            }
            catch (Exception e)
            {
                mfSourceReader = null;
                hResult = HResult.E_FAIL;
                log.Error("Error in CreateSourceReaderForBmp() " + m_sessionEventHandler?.LastStatus + " " +
                          e.Message);
            }

            if (log.IsDebugEnabled)
            {
                log.Debug(MethodBase.GetCurrentMethod().Name + " (Exit)");
            }
        }

        /// <summary>
        /// Asks the reader to deliver RGB32 for its first video stream, then reads back the
        /// negotiated type. That type replaces the out argument, so the caller gets the frame size
        /// as it was negotiated. Any other subtype throws, since CreateBitmap depends on 4 bytes
        /// per pixel.
        /// </summary>
        private static void SetMediaTypeForSourceReaderForBmp(IMFSourceReader mfSourceReader, out HResult hResult,
                                                              out IMFMediaType mfMediatype)
        {
            hResult = MFExtern.MFCreateMediaType(out mfMediatype);
            hResult = mfMediatype.SetGUID(MFAttributesClsid.MF_MT_MAJOR_TYPE, MFMediaType.Video);
            hResult = mfMediatype.SetGUID(MFAttributesClsid.MF_MT_SUBTYPE, MFMediaType.RGB32);

            hResult = mfSourceReader.SetCurrentMediaType(MF_SOURCE_READER_FIRST_VIDEO_STREAM, 
                                                         null, mfMediatype);

            hResult = mfSourceReader.SetStreamSelection(MF_SOURCE_READER_FIRST_VIDEO_STREAM,
                                                        true);

            //Um zu überprüfen, ob die Media den Mediatypen, den wir auf RGB32 updaten,
            //(sonst schlägt das mit dem Bitmabkanlegen fehl) anliegen haben,
            //kann dieses hier "mfSourceReader.GetCurrentMediaType abgefragt werden.
            //Diese müsste immer MFMediaType.RGB32 ergeben

            hResult = mfSourceReader.GetCurrentMediaType(
                                                         MF_SOURCE_READER_FIRST_VIDEO_STREAM,
                                                         out mfMediatype);
            Guid curSubType;
            hResult = mfMediatype.GetGUID(MFAttributesClsid.MF_MT_SUBTYPE, out curSubType);
            if (curSubType != MFMediaType.RGB32)
            {
                throw new Exception("KEIN RGB32");
            }
        }

        /// <summary>
        /// Frame size and pixel aspect ratio come from the negotiated type; failing reads appear
        /// only in hResult.
        /// </summary>
        private static void GetAttributesOfVideoFromMediatypeForBmp(out HResult hResult, IMFMediaType mfMediatype,
                                                                    out int width, out int height,
                                                                    out int punDenominator, out int punNumerator)
        {
            hResult = MFExtern.MFGetAttributeSize(mfMediatype,
                                                  MFAttributesClsid.MF_MT_FRAME_SIZE,
                                                  out width,
                                                  out height);

            hResult = MFExtern.MFGetAttributeRatio(mfMediatype,
                                                   MFAttributesClsid.MF_MT_PIXEL_ASPECT_RATIO,
                                                   out punNumerator,
                                                   out punDenominator);
        }

        /// <summary>
        /// Frames on the 25 Hz grid in 100 ns ticks, e.g. frame 63 is 2.52 s, i.e. 25,200,000
        /// ticks.
        /// </summary>
        private TimeSpan GetFullFrameTimeSpan(double aFrames)
        {
            return new TimeSpan((long)((aFrames / 25) * 10000000L));
        }

        /// <summary>
        /// Reads the presentation time from the session clock in 100 ns units and remembers it.
        /// Without a session the result is zero, which VideoRecEvent treats as no reading. If the
        /// session cannot hand out its clock, the last remembered time is returned.
        /// </summary>
        public TimeSpan GetCurrentVideoPlayingTime()
        {
            TimeSpan retVal = TimeSpan.Zero;
            if (m_mediaSession != null)
            {
                IMFClock clock = null;
                if (m_mediaSession.GetClock(out clock) != 0)
                {
                    return m_LastCurrentVideoPlayingTime;
                }

                int dwDwID = 0;
                MFClockState state;
                MFClockCharacteristicsFlags clockChar;
                int contKey = 0;
                MFClockProperties clockProps;
                long presentationTime;

                long clockTime = 0;
                long curClockTime = 0;

                if (clock != null)
                {
                    clock.GetState(dwDwID, out state);
                    clock.GetClockCharacteristics(out clockChar);
                    clock.GetContinuityKey(ref contKey);
                    clock.GetProperties(out clockProps);
                    clock.GetCorrelatedTime(dwDwID, out curClockTime, out presentationTime);
                    clockTime = clockProps.qwClockFrequency;

                    retVal = TimeSpan.FromTicks(curClockTime);
                    m_LastCurrentVideoPlayingTime = retVal;
                }
            }

            return retVal;
        }
    }
}
