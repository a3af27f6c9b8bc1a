/*
 * Plays one clip at a time out of a playlist through a DirectShow filter graph that it wires by
 * hand: an optional VMR9 renderer, an MPEG2 splitter, a preferred decoder, a deinterlacer, a YUV
 * converter, an RGB24 sample grabber and a text overlay. If that chain throws, it falls back once
 * to automatic RenderFile. Play opens a named clip, while Goto and GotoOverall map a playlist-wide
 * millisecond position to a clip. When the clip changes they rebuild the graph through OpenFile
 * and SetupFilterGraph, then seek inside it in 100-nanosecond units. Every graph build first tears
 * down the previous one in CloseInterfaces, then starts a media-event thread and a 100 ms status
 * timer that report end of clip and the current position through events. The State property, the
 * cached interface fields and the aspect-ratio fields are shared by all these paths, and
 * snapshots, frame stepping, rate and mute only act on whatever graph is currently built.
 */
using DirectShowLib;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Utils.ZalteRen.Utils;
using MIRAVEL.Utils.LeadTools;
using MIRAVEL.Utils.Utils;
using log4net;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MIRAVEL.Utils.ZalteRen
{
    /// <summary>
    /// DirectShow player for the clips in the inherited playlist; the base class supplies the
    /// playlist, time values, text overlay settings and the m_Use* switches that decide which
    /// filters SetupFilterGraph inserts.
    /// </summary>
    public class miravelVideoPlayer : MiravelVideoPlayerWithTextoverlay, IVideoPlayer
    {
        /// <summary>
        /// Universal logging mechanism.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// IBasicAudio volume is in hundredths of a decibel, so 0 is full volume and -10000 is
        /// silence; ToggleMute switches between exactly these two values.
        /// </summary>
        private const int VOLUME_FULL = 0;
        private const int VOLUME_SILENCE = -10000;

        // Directshow Interfaces
        public DirectShowLib.IGraphBuilder GraphBuilder { get { return m_GraphBuilder; } }

        /// <summary>
        /// Values 0 and 1 distinguish audio from video media files.
        /// </summary>
        internal enum MediaFileType
        {
            Audio = 0,
            Video = 1
        }

        // Directshow Interfaces
        private DirectShowLib.IGraphBuilder m_GraphBuilder = null; //Filtergraphenmanager

        /// <summary>
        /// Every interface below is obtained from m_GraphBuilder at the end of SetupFilterGraph and
        /// set back to null in CloseInterfaces; a null field means no graph is open.
        /// </summary>
        private DirectShowLib.IMediaControl m_MediaControl = null; //Player-Steuerung
        private DirectShowLib.IMediaEventEx m_MediaEventEx = null; //Schnittstelle für Events

        private DirectShowLib.IVideoWindow m_VideoWindow = null; //Schnittstelle für Fenster-Anzeigen
        private DirectShowLib.IBasicAudio m_BasicAudio = null; //Schnittstelle für Ton  
        private DirectShowLib.IBasicVideo m_BasicVideo = null; //Schnittstelle für Video

        /// <summary>
        /// Positions read from or written to these interfaces are in 100-nanosecond units; the
        /// methods below divide by 10000 to get milliseconds and multiply by 10000 going the other
        /// way.
        /// </summary>
        private DirectShowLib.IMediaSeeking m_MediaSeeking = null;
        private DirectShowLib.IMediaPosition m_MediaPosition = null;
        /// <summary>
        /// Stays null unless GetFrameStepInterface found that the graph can step; StepToNextFrame
        /// returns false while it is null.
        /// </summary>
        private DirectShowLib.IVideoFrameStep m_VideoFrameStep = null;

        /// <summary>
        /// Forced to RGB24 with VideoInfo format and sample buffering in SetupSampleGrabber, so
        /// that SnapShot can read the last frame with GetCurrentBuffer.
        /// </summary>
        private DirectShowLib.ISampleGrabber m_SampleGrabber = null; //Schnittstelle für Abspielen ohne Bildanzeige     

        /// <summary>
        /// Per-frame callback object; it is created only when the flag below is set during a graph
        /// build, and it receives the frame size, stride and aspect ratio known at that moment.
        /// </summary>
        private miravelStatusOverlay m_SampleGrabberCallback = null;
        /// <summary>
        /// Copied from the deinterlace-disable argument of SetupFilterGraph, so that single
        /// argument also decides whether the grabber callback is installed.
        /// </summary>
        private bool m_ActivateSampleGrabberCallbackForProfilanalyse = false;

        /// <summary>
        /// The event thread waits on m_ManualResetEvents, which wraps the graph's event handle;
        /// CloseInterfaces sets the m_EventWait abort flag and signals this event until the thread
        /// ends.
        /// </summary>
        private Thread m_MediaEventThread = null;
        private ManualResetEvent m_ManualResetEvents = null;
        private miravelMediaEvent m_EventWait = null;
        /// <summary>
        /// Fires EventStatus every 100 ms while a clip is open; OpenFile creates it and
        /// CloseInterfaces or a failing EventStatus call disposes it.
        /// </summary>
        private System.Threading.Timer m_StatusTimer = null; //Timer für Status und Position

        // Private areas
        private bool m_IsAudioOnly = false;
        /// <summary>
        /// Set by CheckVisibility after each graph build; when true, OpenFile skips window and
        /// frame-step setup and CloseInterfaces does not touch the video window.
        /// </summary>
        private bool m_IsFullScreen = false;
        /// <summary>
        /// Last volume read or written by ToggleMute, in IBasicAudio units.
        /// </summary>
        private int m_Volume = 0;

        /// <summary>
        /// Chosen per clip by GetPreferredDecoder from the clip's shooting format; InitPlayer
        /// reloads MPEG2, MPEG4 and H264 from configuration, while MPEG1 is only set through its
        /// property.
        /// </summary>
        private DecoderInfo m_PreferredMPEG1Decoder = null;
        private DecoderInfo m_PreferredMPEG2Decoder = null;
        private DecoderInfo m_PreferredMPEG4Decoder = null;
        private DecoderInfo m_PreferredH264Decoder = null;
        private string m_PreferredUnknownDecoderClassId;
        private EPlayState m_State;
        /// <summary>
        /// Bytes per frame row of the grabbed RGB image, and bytes per frame; both come from
        /// SaveSizeInfo and are used by SnapShot and ImagePointerToBmp.
        /// </summary>
        private int m_Stride;
        private int m_ImageSize;

        //Anzeigefenster
        private System.Windows.Forms.Control m_VideoControl;

        /// <summary>
        /// Configuration is read through the singleton manager instance.
        /// </summary>
        private IConfigurationManager m_ConfigManager = ConfigurationManager.Instance;

        /// <summary>
        /// m_AspectRatioConfig holds a configured ratio and, when non-null, wins over anything
        /// computed from the stream; m_AspectRatio is the ratio actually used for window placement
        /// and snapshot scaling.
        /// </summary>
        private VideoAspectRatio.Relation? m_AspectRatioConfig = null;
        private VideoAspectRatio.Relation m_AspectRatio = VideoAspectRatio.Relation._4by3;
        /// <summary>
        /// Set once ComputeAspectRatioFromVideoInfoHeader has run for the current graph, so
        /// SetupFilterGraph does not compute again; CloseInterfaces clears it for the next graph.
        /// </summary>
        private bool m_AspectRationFromVideoInfoHeader = false;
        /// <summary>
        /// When true, SetupFilterGraph puts a VMR9 renderer into each new graph before anything is
        /// rendered.
        /// </summary>
        private bool m_PleaseUseVMR9 = false;
        /// <summary>
        /// Set from the media-event thread when a step completes or the clip ends; StepToNextFrame
        /// polls it.
        /// </summary>
        private bool m_StepComplete = false;
        /// <summary>
        /// Guards GotoOverall so that running past the last clip closes the player only once until
        /// a later goto finds a clip again.
        /// </summary>
        private bool m_GotoEnd = false;
        /// <summary>
        /// Set when AddDecoder has already decided the aspect ratio, which turns
        /// ComputeAspectRatioFromVideoInfoHeader into a no-op for the rest of that graph build.
        /// </summary>
        private bool m_SetAspetRatioWhileAddFilter = false;
        /// <summary>
        /// Last position sent through OnVideoCounter, in milliseconds; EventStatus raises the event
        /// only when the position differs from it.
        /// </summary>
        private long m_LastCurrentPosition = 0;

        //events
        public event StopEvent OnVideoFinished;

        public event StartEvent OnVideoStarted;
        public override event VideoCounterEvent OnVideoCounter;

        public event VideoStatusEvent OnVideoStatusChanged;

        /// <summary>
        /// Backing delegate for OnSampleBitmap; M_SampleGrabberCallback_OnSampleBitmap forwards
        /// each grabbed frame to it.
        /// </summary>
        private event SampleEvent m_OnSampleBitmap;

        /// <summary>
        /// Subscribing turns on bitmap delivery in the current grabber callback, and removing any
        /// handler turns it off. A callback created by a later graph build starts with its own
        /// default, so this only affects the callback that exists when the accessor runs.
        /// </summary>
        public event SampleEvent OnSampleBitmap
        {
            add
            {
                m_OnSampleBitmap += value;
                if (m_SampleGrabberCallback != null)
                {
                    m_SampleGrabberCallback.FireOnSampleBitmap = true;
                }

            }
            remove
            {
                if (m_SampleGrabberCallback != null)
                {
                    m_SampleGrabberCallback.FireOnSampleBitmap = false;
                }
                m_OnSampleBitmap -= value;
            }
        }

        #region Properties

        public bool IsFullScreen
        {
            get { return m_IsFullScreen; }
            set { m_IsFullScreen = value; }
        }

        public DecoderInfo PreferredMPEG1Decoder
        {
            get { return m_PreferredMPEG1Decoder; }
            set { m_PreferredMPEG1Decoder = value; }
        }

        public string PreferredMPEG1DecoderFilterName
        {
            get; set;
        }

        public DecoderInfo PreferredMPEG2Decoder
        {
            get { return m_PreferredMPEG2Decoder; }
            set { m_PreferredMPEG2Decoder = value; }
        }

        public DecoderInfo PreferredMPEG4Decoder
        {
            get { return m_PreferredMPEG4Decoder; }
            set { m_PreferredMPEG4Decoder = value; }
        }

        public DecoderInfo PreferredH264Decoder
        {
            get { return m_PreferredH264Decoder; }
            set { m_PreferredH264Decoder = value; }
        }

        public string PreferredUnknownDecoderClassId
        {
            get { return m_PreferredUnknownDecoderClassId; }
            set { m_PreferredUnknownDecoderClassId = value; }
        }

        /// <summary>
        /// Every assignment through this setter raises OnVideoStatusChanged, even when the value
        /// does not change; code that writes m_State directly, as InitPlayer does, raises no event.
        /// </summary>
        public override EPlayState State
        {
            get { return m_State; }
            set
            {
                m_State = value;
                if (OnVideoStatusChanged != null)
                {
                    log.Debug("Send event \"OnVideoStatusChanged\" New state " + m_State.ToString());
                    OnVideoStatusChanged(this);
                }
            }
        }

        /// <summary>
        /// Write-only. A non-null value is stored as the configured ratio and applied at once; null
        /// only clears the configured ratio and leaves the current m_AspectRatio in place.
        /// </summary>
        public VideoAspectRatio.Relation? AspectRatio
        {
            set
            {
                m_AspectRatioConfig = value;
                if(m_AspectRatioConfig!=null)
                {
                    m_AspectRatio = (VideoAspectRatio.Relation)m_AspectRatioConfig;
                }
            }
        }

        private VideoAspectRatio.Relation GetAspectratio()
        {
            return m_AspectRatio;
        }

        #endregion Properties

        #region Constructor / Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public miravelVideoPlayer(Control aVideoControl, string aConfigValuePrefix)
            : base()
        {
            // VMR9 defaults to on when the reported Windows version is above
            // OperatingSystem.WIN21007; the configuration value read next overrides that default
            // in either direction.
            if (OSVersionInfo.GetWindowsVersion() > OperatingSystem.WIN21007)
            { 
                m_PleaseUseVMR9 = true;
            }
            m_PleaseUseVMR9 = (bool)m_ConfigManager.GetValue("MIRAVEL.DirectShow.UseVMR9", m_PleaseUseVMR9);
            m_VideoControl = aVideoControl;
            // The player is configured here but no graph exists yet; the first Play or Goto builds
            // one.
            this.InitPlayer(aConfigValuePrefix, false);
        }

        /// <summary>
        /// Reads the length from the file through VideoPlayerHelper without touching this player's
        /// graph.
        /// </summary>
        public override long GetVideoLength(string aFilename)
        {
            return VideoPlayerHelper.GetVideoLength(aFilename);
        }


        /// <summary>
        /// Initialisiert den Player
        /// </summary>
        public override void InitPlayer(string aConfigValuePrefix, bool aInitForFollowingVideo)
        {
            // Reloads the per-prefix configuration; aConfigValuePrefix is appended to every key,
            // so different player instances can be configured apart.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Enter)");

            try
            {

                //init the stuff from mother class
                base.InitPlayer(aConfigValuePrefix, aInitForFollowingVideo);


                //Userconfiguration
                if (aInitForFollowingVideo)
                    m_State = EPlayState.InitForNextFilm;
                else
                    m_State = EPlayState.Init;

                // again load configuration

                m_PreferredUnknownDecoderClassId = (string)m_ConfigManager.GetValue("MIRAVEL.DirectShow.PreferredUnknownDecoderClassId" + aConfigValuePrefix, string.Empty);

                // For each of MPEG2, MPEG4 and H264, the configured decoder name is resolved to a
                // filter GUID; an empty GUID, as for an empty or unknown name, leaves no preferred
                // decoder for that format.
                int iPreference;

                //read configurable settings
                string preferredDecoderName = (string)m_ConfigManager.GetValue("MIRAVEL.DirectShow.PreferredMPEG2DecoderName" + aConfigValuePrefix, string.Empty);
                Guid preferredDecoderGuid = VideoPlayerHelper.FindDecoderGuid("MPEG2", preferredDecoderName);
                if (preferredDecoderGuid != Guid.Empty)
                {
                    m_PreferredMPEG2Decoder = new DecoderInfo(preferredDecoderGuid, preferredDecoderName);
                }
                else
                {
                    m_PreferredMPEG2Decoder = null;
                }

                //read configurable settings
                preferredDecoderName = (string)m_ConfigManager.GetValue("MIRAVEL.DirectShow.PreferredMPEG4DecoderName" + aConfigValuePrefix, string.Empty);
                preferredDecoderGuid = VideoPlayerHelper.FindDecoderGuid("MPEG4", preferredDecoderName);
                if (preferredDecoderGuid != Guid.Empty)
                {
                    m_PreferredMPEG4Decoder = new DecoderInfo(preferredDecoderGuid, preferredDecoderName);
                }
                else
                {
                    m_PreferredMPEG4Decoder = null;
                }

                //read configurable settings
                preferredDecoderName = (string)m_ConfigManager.GetValue("MIRAVEL.DirectShow.PreferredH264DecoderName" + aConfigValuePrefix, string.Empty);
                preferredDecoderGuid = VideoPlayerHelper.FindDecoderGuid("H264", preferredDecoderName);
                if (preferredDecoderGuid != Guid.Empty)
                {
                    m_PreferredH264Decoder = new DecoderInfo(preferredDecoderGuid, preferredDecoderName);
                }
                else
                {
                    m_PreferredH264Decoder = null;
                }


                // A value of 0 or below means no configured ratio, so the ratio is later computed
                // from the stream; a positive value is cast to VideoAspectRatio.Relation and used
                // as both the configured and the current ratio.
                iPreference = (int)m_ConfigManager.GetValue("MIRAVEL.DirectShow.Aspectratio" + aConfigValuePrefix, 0);
                if (iPreference <=0)
                {
                    m_AspectRatioConfig = null;
                }
                else
                {
                    m_AspectRatioConfig = (VideoAspectRatio.Relation)iPreference;
                    m_AspectRatio = (VideoAspectRatio.Relation)iPreference;
                }


            }
            catch (Exception exception)
            {
                // Failures are logged and shown in a dialog but not rethrown, so the constructor
                // still returns a player.
                log.Error(exception);
                MessageDialog.Instance.ShowMessageBox(string.Format(resMessageText.miravelVideoPlayer_InitPlayer_Bei_der_Initialsierung_des_MPEG_Player_ist_ein_Fehler_aufgetreten_ + "\r\n\r\n{0}", exception), EMessageDialogButtons.OK, EMessageDialogType.Error);
            }

            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Exit)");
        }

        /// <summary>
        /// wird nicht mehr benutzt - ist dennoch weiterhin enthalten
        /// </summary>
        public void Dispose()
        {
            // Both this method and the finalizer tear down the graph through CloseInterfaces.
            this.CloseInterfaces();
        }

        ~miravelVideoPlayer()
        {
            this.CloseInterfaces();
        }

        #endregion Constructor / Destructor

        /// <summary>
        /// Reapplies the stored PlaybackRate and then drives the graph into the wanted state. Init
        /// and InitForNextFilm run the graph and set State to Running. Exiting, Abort and any other
        /// state not listed pause the graph.
        /// </summary>
        private void ReloadVideoConfiguration(EPlayState aPlaystate)
        {
            // The rate is applied before the run, pause or stop command, so playback resumes at
            // the stored rate.
            if (m_MediaPosition != null)
                m_MediaPosition.put_Rate(PlaybackRate); 
            if (aPlaystate == EPlayState.Paused)
                m_MediaControl.Pause();
            else if (aPlaystate == EPlayState.Stopped)
                m_MediaControl.Stop();
            else if ((aPlaystate == EPlayState.Init) || (aPlaystate == EPlayState.InitForNextFilm))
            {
                State = EPlayState.Running;
                m_MediaControl.Run();
            }
            else if (aPlaystate == EPlayState.Running)
                m_MediaControl.Run();
            else
                m_MediaControl.Pause();
        }

        /// <summary>
        /// Returns the decoder input subtype as text without touching the aspect ratio.
        /// </summary>
        public string GetVideoformat()
        {
            return GetVideoformatAndComputeAspectRatio(false);
        }

        /// <summary>
        /// Walks the filters in the graph and takes the first one whose name contains "DECODER"
        /// (compared in upper case) and whose first input pin is connected. It returns that
        /// connection's subtype as text, or an empty string when no graph exists or no such filter
        /// is found.
        /// </summary>
        public string GetVideoformatAndComputeAspectRatio(bool aComputeAspectRatio)
        {
            string videoformat = "";
            if (m_GraphBuilder != null)
            {
                IEnumFilters pEnumFilter;
                m_GraphBuilder.EnumFilters(out pEnumFilter);
                if (pEnumFilter != null)
                {
                    IBaseFilter[] oFilter = new IBaseFilter[1];
                    // Get a ptr to an int in unmanaged memory, to pass to Next()
                    IntPtr iFetched = Marshal.AllocCoTaskMem(4);
                    try
                    {  
                        // Next returns 0 while it still delivers a filter, so the loop ends once
                        // the enumeration is exhausted.
                        while (pEnumFilter.Next(1, oFilter, iFetched) == 0)
                        {
                            FilterInfo pInfo;
                            oFilter[0].QueryFilterInfo(out pInfo);

                            //find the video decoder
                            if (pInfo.achName.ToUpper(CultureInfo.InvariantCulture).Contains("DECODER"))
                            {
                                IPin Input = DsFindPin.ByDirection(oFilter[0], PinDirection.Input, 0);                                   
                                AMMediaType pType = new AMMediaType();
                                try
                                {
                                    if (Input.ConnectionMediaType(pType) == 0)
                                    {
                                        log.Debug(DsToString.AMMediaTypeToString(pType));
                                        videoformat = DirectShowTools.MediaSubTypeToString(pType.subType);
                                        if(aComputeAspectRatio)
                                        {
                                            //from videoinfo get aspectratio
                                            VideoInfoHeader2 vih2 = new VideoInfoHeader2();
                                            // The format block is read as a VideoInfoHeader2,
                                            // which supplies the picture aspect ratio fields and
                                            // the source rectangle used by
                                            // ComputeAspectRatioFromVideoInfoHeader.
                                            Marshal.PtrToStructure(pType.formatPtr, vih2);
                                            this.ComputeAspectRatioFromVideoInfoHeader(vih2);
                                        }
                                        // Only the first matching decoder counts; the break leaves
                                        // the loop after its media type has been freed in the
                                        // finally block.
                                        break;
                                    }
                                }
                                finally
                                {
                                    DsUtils.FreeAMMediaType(pType); pType = null;
                                }
                            }
                        }
                    }
                    finally
                    {
                        Marshal.FreeCoTaskMem(iFetched);
                    }
                }
            }
            return videoformat;
        }

        #region Play / Open

        /// <summary>
        /// Einlesen einer Datei und Aufbau der notwendigen Filtergraphenobjekte
        /// </summary>
        private void OpenFile(miravelVideoFile aVideoFile, DecoderInfo aDecoder, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter=false)
        {
            // Builds a graph for the clip, attaches the video window or shrinks the control for
            // audio, and starts the status timer. Exceptions from SetupFilterGraph pass to the
            // caller, so Play and the goto methods catch them.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Enter)");

            int hr = 0;
            //Filtergraph aufbauen für Datei
            hr = this.SetupFilterGraph(aVideoFile.Filename, true, aDecoder, aDisableDeinterlaceInMainConceptMPEG2DecoderFilter, aVideoFile.Width, aVideoFile.Height);

            // The HRESULT from SetupFilterGraph is only checked in the audio-only branch; in the
            // video branch a failure surfaces through the window calls instead.
            if (m_IsAudioOnly == false)
            {
                //Videofenster holen und Einstellungen setzen
                this.ConfigureVideoWindow(m_VideoWindow, m_VideoControl);

                //Pointer auf die Stepmethoden holen
                this.GetFrameStepInterface();
            }
            else
            {
                this.InitPlayerWindow(m_VideoControl);

                //Fehler wird erst nach den 'Anzeige-Funktionen' ausgewertet,
                //da man sonst z.B. keinen oder "falschen" Ton(Filter) hören würde
                DsError.ThrowExceptionForHR(hr);
            }

            log.Debug("Start StatusTimer");
            // The first tick comes after 100 ms and then every 100 ms; each OpenFile creates a new
            // timer, and the build it just finished has already disposed the previous one.
            m_StatusTimer = new System.Threading.Timer(EventStatus, null, 100, 100);

            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Exit)");
        }

        /// <summary>
        /// Einlesen einer Datei und abspielen
        /// </summary>
        public override bool Play(miravelVideoFile aVideoFile, bool aReUsePlayerSettings, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter = false)
        {
            // Opens and starts aVideoFile unless it is already the open clip. The condition
            // reopens when nothing is open, the previous attempt failed, the file name differs, or
            // the player is still in an Init state. Returns true only when the graph was built and
            // State set to Running.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Enter) with Videofile = " + aVideoFile.Filename);
            bool bRet = false;
            
            if ((m_Videofile == null) || (m_Videofile.ErrorByPlay) || ((aVideoFile != null) && (aVideoFile.Filename != m_Videofile.Filename)) || ((State == EPlayState.Init) || (State == EPlayState.InitForNextFilm)))
            {
                // A clip that is not part of the current playlist replaces the whole playlist, so
                // time values are recomputed for a playlist holding that single clip.
                if (m_Playlist.Contains(aVideoFile) == false)
                {
                    log.Debug("m_Playlist contains not the aVideoFile " + aVideoFile + "The Playlist must new fill.");
                    m_Playlist.Clear();
                    m_Playlist.Add(aVideoFile);
                    this.SetTimeValuesFromPlaylist();
                }
                // m_Videofile is cleared before the existence check. If the file is missing and
                // the next clip also fails, it stays null.
                m_Videofile = null;

                // A missing file does not throw here; playback moves to the next playlist entry,
                // and OnVideoFinished is raised when there is none, unless the player is still in
                // Init.
                if (File.Exists(aVideoFile.Filename) == true)
                {
                    try
                    {
                        log.Debug("Found new Videofile \"" + aVideoFile.Filename + "\"");
                        m_Videofile = aVideoFile;
                        this.OpenFile(m_Videofile, GetPreferredDecoder(m_Videofile.MpegFormatShooting), aDisableDeinterlaceInMainConceptMPEG2DecoderFilter);


                        // With aReUsePlayerSettings the graph runs at the stored PlaybackRate and
                        // OnVideoStarted is not raised. Without it, the rate is reset to 1,
                        // full-screen is cleared and OnVideoStarted is raised after the run
                        // succeeds.
                        if (aReUsePlayerSettings)
                        {
                            log.Debug("Reload videoconfiguration for running");
                            this.ReloadVideoConfiguration(EPlayState.Running);
                        }
                        else
                        {
                            // For an audio-only clip without reused settings the graph is not run
                            // here, yet State is still set to Running below.
                            if (m_IsAudioOnly == false)
                            {
                                //start playing
                                m_IsFullScreen = false;
                                this.PlaybackRate = 1;

                                log.Info("Play file " + m_Videofile.Filename + " from " + m_Videofile.BeginnCounter + " to " + m_Videofile.EndCounter + " ms");
                                DsError.ThrowExceptionForHR(m_MediaControl.Run());

                                if (OnVideoStarted != null)
                                {
                                    log.Debug("Send Event OnVideoStarted");
                                    OnVideoStarted(this);
                                }
                            }
                        }

                        State = EPlayState.Running;
                        bRet = true;
                    }
                    catch (COMException e)
                    {
                        log.Info(e.Message);
                        log.InfoFormat("DirectShowError: {0}. Please install a decoder and the MIRAVEL Filter Collection", e.ErrorCode);
                        m_Videofile.ErrorByPlay = true;
                        m_Videofile.ErrorMessage = "Errormessage: " + e.Message + ", Errorcode: " + e.ErrorCode.ToString();
                        this.CloseInterfaces();
                        return false;
                    }
					catch (Exception e)
					{
						log.Error(e.Message);
						m_Videofile.ErrorByPlay = true;
						m_Videofile.ErrorMessage = e.Message;
						this.CloseInterfaces();
						return false;
					}


                }
                else
                {
                    //Nächste Datei, falls diese nicht vorhanden
                    if (Next() == false)
                    {
                        if ((OnVideoFinished != null) && (State != EPlayState.Init))
                        {
                            OnVideoFinished(this);
                        }
                    }
                }
            }
            else
            {
                log.Debug("Die if Bedingung ist nicht erfüllt für das abspielen ");
            }

            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Exit) with Videofile = " + m_Videofile?.Filename);
            return bRet;
        }



        #endregion Play / Open

        #region Goto

        /// <summary>
        /// Moves to a playlist-wide position in milliseconds, or by an offset from the current
        /// position when aIsRelative is set. The target is clamped to 1..OverallTime before
        /// GotoOverall does the actual clip switch and seek.
        /// </summary>
        public bool Goto(long aMiliseconds, bool aIsRelative)
        {
            // Without seeking, the graph is not open yet, so the clip that contains the target is
            // opened first. A relative goto returns false below if no graph is open.
            if (m_MediaSeeking == null)
            {
                miravelVideoFile aNewVideofile = this.FindVideofile(aMiliseconds);
                if (aNewVideofile != null)
                {
                    m_GotoEnd = false;

                    // wenn der position im Playlist geändert wurde
                    // bzw. wenn der player noch nicht gestartet wurde
                    if (aNewVideofile != m_Videofile || State == EPlayState.Init || State == EPlayState.InitForNextFilm)
                    {
                        log.Debug("Found new videofle " + aNewVideofile);
                        m_Videofile = aNewVideofile;
                        //position speichern
                        m_PlaylistPosition = m_Playlist.IndexOf(aNewVideofile);

                        try
                        {
                            // An open failure is swallowed and reported as false; the graph may
                            // already be partly torn down at that point.
                            OpenFile(aNewVideofile, GetPreferredDecoder(m_Videofile.MpegFormatShooting));
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
            }

            long lGoto = 0;

            //wenn relativ, dann von der aktuellen position aus weiterschalten
            if (aIsRelative == true)
            {
                if (m_MediaSeeking == null)
                {
                    log.Debug("No Mediaseeking Interface");
                    return false;
                }
                long lCurrent = 0;
                long dummy = 0;
                m_MediaSeeking.GetPositions(out lCurrent, out dummy);
                // 100-nanosecond units to milliseconds: 50,000,000 becomes 5000 ms.
                lCurrent = lCurrent / 10000;

                // The clip position is made playlist-wide by adding the end counter of the
                // previous clip. For example, previous EndCounter 30000, current 5000 ms and
                // offset 10000 give 45000. For the first clip the offset is added to the clip
                // position alone.
                if (m_PlaylistPosition <= 0)
                {
                    lGoto = lCurrent + aMiliseconds;
                }
                else
                {
                    int iPrevious = m_PlaylistPosition - 1;
                    lGoto = m_Playlist[iPrevious].EndCounter;
                    //auf aktuelle position Videofile - vorhanden Endposition übertragen
                    lGoto = lGoto + lCurrent;

                    //jetzt Offset reinrechnen (man springt also aktueller pos in videodatei + x sekunden)
                    lGoto = lGoto + aMiliseconds;
                }
            }
            else
            {
                lGoto = aMiliseconds;
            }

            //für den fall, dass man recht klein ist 
            if (lGoto > OverallTime)
            {
                lGoto = OverallTime;
            }
            else if (lGoto <= 0)
            {
                lGoto = 1;
            }


            return GotoOverall(lGoto, aIsRelative);
        }



        #endregion Goto

        #region Single Frame Playback

        /// <summary>
        /// Prepares frame stepping: stops and rewinds the player, stops the graph's filters,
        /// removes the reference clock so steps are not paced by time, and fetches the step
        /// interface if needed. It then subscribes to step-complete and end-of-clip events from the
        /// event thread; StepToNextFrame depends on these subscriptions.
        /// </summary>
        public void StartFrameStep()
        {
            //Step kann mit 1 oder größeren Werten des ersten Parameters vorwärts und
            //mit 0 abbrochen oder mit -1 im ersten Parameter und einem Graph-Objekt im
            //zweiten Parameter rückwärts ausgeführt werden.
            //Vor dem Start sollten Syncquelle eliminiert und Abspielen anghalten werden.

            if ((m_MediaControl == null) || (m_MediaSeeking == null))
            {
                return;
            }
            this.Stop();

            IMediaFilter objMF = (IMediaFilter)this.GraphBuilder;
            if (objMF != null)
            {
                int hr = objMF.Stop();
                if (hr < 0)
                    log.Error(DsError.GetErrorText(hr));
                else
                {
                    hr = objMF.SetSyncSource(null);
                    if (hr < 0)
                        log.Error(DsError.GetErrorText(hr));
                }
            }
            if (m_VideoFrameStep == null)
                this.GetFrameStepInterface();


            // Each handler is removed before it is added, so repeated calls leave exactly one
            // subscription; this works because delegates for the same target and method compare
            // equal.
            m_EventWait.OnStepComplete -= new EventHandler(EventWait_OnStepComplete);
            m_EventWait.OnStepComplete += new EventHandler(EventWait_OnStepComplete);

            m_EventWait.OnVideoFinished -= new miravelMediaEvent.StopEvent(m_EventWait_OnVideoFinished);
            m_EventWait.OnVideoFinished += new miravelMediaEvent.StopEvent(m_EventWait_OnVideoFinished);
        }

        void EventWait_OnStepComplete(object sender, EventArgs e)
        {
            m_StepComplete = true;
        }

        /// <summary>
        /// End of clip also releases a waiting StepToNextFrame, and the event is passed on to this
        /// player's own OnVideoFinished subscribers.
        /// </summary>
        void m_EventWait_OnVideoFinished(object aSender)
        {
            m_StepComplete = true;
            if (OnVideoFinished != null)
            {
                OnVideoFinished(aSender);
            }
        }

        /// <summary>
        /// Einzelbildweise Weiterschalten im Video
        /// </summary>
        /// <returns>liefert true falls steps execute</returns>
        public bool StepToNextFrame()
        {
            //Step kann mit 1 oder größeren Werten des ersten Parameters vorwärts und
            //mit 0 abbrochen oder mit -1 im ersten Parameter und einem Graph-Objekt im
            //zweiten Parameter rückwärts ausgeführt werden.
            //Vor dem Start sollten Syncquelle eliminiert und Abspielen anghalten werden.
            if (m_VideoFrameStep == null)
            {
                return false;
            }
            // The flag is cleared before Step is issued so a completion from an earlier step
            // cannot end the wait early.
            m_StepComplete = false;

            int hr = m_VideoFrameStep.Step(1, null);
            if (hr < 0)
            {
                log.Info(DsError.GetErrorText(hr));
                return false;
            }


            // Busy-waits for up to 2000 ms while pumping Windows messages, until the event thread
            // sets m_StepComplete. On timeout it logs an error and still returns true, because the
            // step request itself succeeded.
            DateTime startTime = DateTime.Now;
            DateTime nowTime = DateTime.Now;
            do
            {
                nowTime = DateTime.Now;
                if ((nowTime - startTime).TotalMilliseconds > 2000)
                {
                    log.Error("StepToNextFrame: Warten auf StepComplete fehlgeschlagen!");
                    break;
                }
                System.Windows.Forms.Application.DoEvents();
            } while (m_StepComplete == false);
            return true;
        }

        /// <summary>
        /// Unsubscribes the step handlers added by StartFrameStep and cancels any step still
        /// pending; the sync source removed there is not restored here.
        /// </summary>
        public void StopFrameStep()
        {
            if (m_EventWait != null)
            {
                m_EventWait.OnStepComplete -= new EventHandler(EventWait_OnStepComplete);
                m_EventWait.OnVideoFinished -= new miravelMediaEvent.StopEvent(m_EventWait_OnVideoFinished);
            }

            //aktuelle Schrittoperation ABBRUCH ;)
            if (m_VideoFrameStep != null)
                m_VideoFrameStep.CancelStep();
        }

        #endregion Single Frame Playback

        #region Goto Overall

        /// <summary>
        /// Percent is taken of the current clip only. For example, with Length 60000 ms, 25 % gives
        /// 15000, and with BeginnCounter 30000 the absolute target passed on is 45000. Values
        /// outside 0..100 are rejected with false.
        /// </summary>
        public bool Goto(int aPercent)
        {
            if ( (aPercent < 0) || (aPercent > 100))
            {
                log.Info("Percent value not between 0 and 100 :" + aPercent);
                return false;
            }
            else
            {
                // längen ausrechnen der videofile in prozent
                long videolen =m_Videofile.Length;
                long lGotolength = (videolen * aPercent / 100);
                return Goto(m_Videofile.BeginnCounter + lGotolength, false);
            }
        }

        /// <summary>
        /// Switches to the clip containing aMiliseconds and seeks to it, then restores the play
        /// state captured on entry. The state is captured before the reopen, because the rebuild
        /// inside OpenFile sets State to Exiting.
        /// </summary>
        public bool GotoOverall(long aMiliseconds, bool aIsRelative)
        {
            EPlayState ePlaystate = State;
            // A player left in Exiting, for example after a close, resumes paused rather than
            // running.
            if (ePlaystate == EPlayState.Exiting)
            {
                //anhalten
                ePlaystate = EPlayState.Paused;
            }

            // In relative mode this block only checks that a seeking interface exists; the
            // position it reads is not used afterwards.
            if (aIsRelative)
            {
                if (m_MediaSeeking == null)
                {
                    log.Debug("No Mediaseeking Interface");
                    return false;
                }
                long current = 0;
                m_MediaSeeking.GetCurrentPosition(out current);
                current = current / 10000;
                current = current + m_Videofile.BeginnCounter;
            }

            miravelVideoFile neuesVideofile = this.FindVideofile(aMiliseconds);
            if (neuesVideofile != null)
            {
                m_GotoEnd = false;
                //wenn der position im Playlist geändert wurde
                //bzw. wenn der player noch nicht gestartet wurde
                if ((neuesVideofile != m_Videofile) || (State == EPlayState.Init) || (State == EPlayState.InitForNextFilm))
                {
                    log.Debug("Found new videofle " + neuesVideofile);
                    m_Videofile = neuesVideofile;
                    //position speichern
                    m_PlaylistPosition = m_Playlist.IndexOf(neuesVideofile);

                    try
                    {
                        OpenFile(neuesVideofile, GetPreferredDecoder(m_Videofile.MpegFormatShooting));
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
            else
            {
                log.Info("No videofile found for ms " + aMiliseconds);

                //falls man am letzten Film ist, automatisch Schließen
                if (m_GotoEnd == false)
                {
                    m_GotoEnd = true;
                    this.Close();
                }
                return false;
            }

            //nach relativ zu Videofileanfang umrechnen
            aMiliseconds = aMiliseconds - m_Videofile.BeginnCounter;
            //und in 100millisekunden umrechnen
            aMiliseconds = aMiliseconds * 10000;

            if (m_MediaSeeking == null)
            {
                log.Debug("No Mediaseeking Interface");
                return false;
            }
            // Only the start position is set; the stop position is left as it is.
            int hr = m_MediaSeeking.SetPositions(aMiliseconds,
                AMSeekingSeekingFlags.AbsolutePositioning, 0, AMSeekingSeekingFlags.NoPositioning);
            if (hr < 0)
            {
                log.Warn("Try jo jump to " + aMiliseconds + " but Error occured :" + DirectShowLib.DsError.GetErrorText(hr));
            }
            this.ReloadVideoConfiguration(ePlaystate);

            // Init states have already been turned into Running by ReloadVideoConfiguration, so
            // only other states are written back.
            if ((ePlaystate != EPlayState.Init) && (ePlaystate != EPlayState.InitForNextFilm))
                State = ePlaystate;

            if (OnVideoStarted != null)
            {
                log.Debug("Send event OnVideoStarted");
                OnVideoStarted(this);
            }
            return true;
        }

        /// <summary>
        /// Converts a percentage of the whole playlist into milliseconds through the base class and
        /// seeks there absolutely.
        /// </summary>
        public bool GotoOverall(int aPercent)
        {
            long lGotolength = GetOverallTime(aPercent);
            return GotoOverall(lGotolength, false);
        }

        #endregion Goto Overall

        #region Filterfunctions

        /// <summary>
        /// Probes by creating a YUV filter instance; failure to create it is logged and yields
        /// false. The instance is not added to any graph.
        /// </summary>
        public bool HasYUVFilter
        {
            get
            {
                IBaseFilter yuvFilter = null;
                try
                {
                    yuvFilter = new MIRAVEL.Utils.ZalteRen.YUVFilter() as IBaseFilter;
                }
                catch
                {
                    log.Warn("YUV wurde nicht gefunden");
                }
                return yuvFilter != null;
            }
        }

        /// <summary>
        /// Creates and disposes a deinterlace filter just to ask whether deinterlacing is
        /// supported; any exception yields false.
        /// </summary>
        public bool HasDeinterlacefilter
        {
            get
            {
                bool hasDeinterlace = false; 
                //Deinterlace-Filter, falls vorhanden
                try
                {
                    miravelDeinterlaceFilter deinter = new miravelDeinterlaceFilter();
                    deinter.Create(false);
                    hasDeinterlace = deinter.DeinterlacingSupported;
                    deinter.Dispose();

                }
                catch
                {
                    log.Warn("Deinterlacefilter wurde nicht gefunden");
                }
                return hasDeinterlace;
            }
        }

        public string Playername
        {
            get
            {
                return resMessageText.PLAYERNAME_DIRECTSHOW;
            }
        }

        public Int32 Playertype
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the names of all filters in the current graph in enumeration order, or an empty
        /// list when no graph exists.
        /// </summary>
        public List<string> GetUsedFilters()
        {
            IEnumFilters pEnum;
            List<string> filters = new List<string>();
            if (m_GraphBuilder != null)
            {
                m_GraphBuilder.EnumFilters(out pEnum);
                if (pEnum != null)
                {
                    IBaseFilter[] oFilter = new IBaseFilter[1];
                    // Get a ptr to an int in unmanaged memory, to pass to Next()
                    IntPtr iFetched = Marshal.AllocCoTaskMem(4);
                    try
                    {
                        while (pEnum.Next(1, oFilter, iFetched) == 0)
                        {
                            FilterInfo pInfo;
                            oFilter[0].QueryFilterInfo(out pInfo);

                            filters.Add(pInfo.achName);
                        }
                    }
                    finally
                    {
                        Marshal.FreeCoTaskMem(iFetched);
                    }
                }
            }
            return filters;
        }

        /// <summary>
        /// Check if a DirectShow filter has a property page
        /// </summary>
        private bool HasPropertyPages(IBaseFilter filter)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");

            return (filter as ISpecifyPropertyPages) is ISpecifyPropertyPages;
        }

        /// <summary>
        /// Opens the property dialog of the named filter, owned by the video control's window. If
        /// the filter has no property pages, a message box appears instead. A name not found in the
        /// graph does nothing, and a missing graph is not checked.
        /// </summary>
        public void ShowFilterPropertyPage(string aFilterName)
        {
            IBaseFilter filter;
           
            if (m_GraphBuilder.FindFilterByName(aFilterName, out filter)==0)
            {
                if (filter == null)
                    throw new ArgumentNullException("filter");

                if (this.HasPropertyPages(filter))
                {
                    FilterInfo pInfo;
                    DirectShowLib.DsError.ThrowExceptionForHR(filter.QueryFilterInfo(out pInfo));
                    // QueryFilterInfo adds a reference to the graph in pGraph, so it is released
                    // here.
                    if (pInfo.pGraph != null) { Marshal.ReleaseComObject(pInfo.pGraph); }

                    DsCAUUID caGUID;
                    DsError.ThrowExceptionForHR((filter as ISpecifyPropertyPages).GetPages(out caGUID));
                    try
                    {
                        object[] oObjects = { filter };
                        NativeMethods.OleCreatePropertyFrame(m_VideoControl.Handle, 0, 0, pInfo.achName, oObjects.Length, oObjects, caGUID.cElems, caGUID.pElems, 0, 0, IntPtr.Zero);

                    }
                    finally
                    {
                        // The page GUID array comes from GetPages in task memory and is freed
                        // after the modal frame closes.
                        Marshal.FreeCoTaskMem(caGUID.pElems);
                    }
                }
                else
                    MessageBox.Show(resMessageText.NO_DIRECTSHOW_PROPERTY_PAGE, resMessageText.Information);
            }
        }

        /// <summary>
        /// Shows a message box with the media type of the named filter's first input and first
        /// output pin. Each type string is split on spaces and the first six tokens are shown, so
        /// the text from AMMediaTypeToString must have at least six parts.
        /// </summary>
        public void ShowFilterPins(string aFilterName)
        {
            StringBuilder infoText = new StringBuilder();

            IBaseFilter filter;

            if (m_GraphBuilder.FindFilterByName(aFilterName, out filter) == 0)
            {
                IPin input = DsFindPin.ByDirection(filter, PinDirection.Input, 0);
                IPin output = DsFindPin.ByDirection(filter, PinDirection.Output, 0);

                DirectShowLib.PinInfo pinInfo = new PinInfo();

                if (input != null)
                {
                    if (input.QueryPinInfo(out pinInfo) == 0)
                    {
                        AMMediaType pType = new AMMediaType();
                        try
                        {

                            input.ConnectionMediaType(pType);
                            string[] infoArray = DsToString.AMMediaTypeToString(pType).Split(' ');

                            infoText.AppendLine("Inputpin");
                            infoText.AppendLine("");
                            infoText.AppendLine("Majortype: " + infoArray[0]);
                            infoText.AppendLine("Subtype: " + infoArray[1]);
                            infoText.AppendLine("Fortmattype: " + infoArray[2]);
                            infoText.AppendLine("Fixed size samples: " + infoArray[3]);
                            infoText.AppendLine("Temporal compression: " + infoArray[4]);
                            infoText.AppendLine("Samplesize: " + infoArray[5]);

                        }
                        finally
                        {
                            DsUtils.FreeAMMediaType(pType); pType = null;
                        } 

                    }
                }

                pinInfo = new PinInfo();

                infoText.AppendLine("");
                infoText.AppendLine("");

                if (output != null)
                {
                    if (output.QueryPinInfo(out pinInfo) == 0)
                    {
                        AMMediaType pType = new AMMediaType();
                        try
                        {
                            output.ConnectionMediaType(pType);
                            string[] infoArray = DsToString.AMMediaTypeToString(pType).Split(' ');

                            infoText.AppendLine("Outputpin");
                            infoText.AppendLine("");
                            infoText.AppendLine("Majortype: " + infoArray[0]);
                            infoText.AppendLine("Subtype: " + infoArray[1]);
                            infoText.AppendLine("Fortmattype: " + infoArray[2]);
                            infoText.AppendLine("Fixed size samples: " + infoArray[3]);
                            infoText.AppendLine("Temporal compression: " + infoArray[4]);
                            infoText.AppendLine("Samplesize: " + infoArray[5]);
                        }
                        finally
                        {
                            DsUtils.FreeAMMediaType(pType); pType = null;
                        }
                    }
                }
                MessageBox.Show(infoText.ToString(), resMessageText.Information);
            }
        }

        /// <summary>
        /// Creates a COM filter from its class GUID. Returns null for an empty GUID, an unknown
        /// class, or a failing creation; creation errors are logged at Info level only.
        /// </summary>
        private IBaseFilter CreateFilter(Guid aGuidOfFilter)
        {
            if (aGuidOfFilter.Equals(Guid.Empty))
                 return null;
            IBaseFilter filter = null;

            Type comType = Type.GetTypeFromCLSID(aGuidOfFilter);

            if (comType != null)
            {
                try
                {
                    object o = Activator.CreateInstance(comType);

                    if (o != null)
                    {
                        filter = (IBaseFilter)o;
                        o = null;
                    }
                }
                catch (Exception exep)
                {
                    log.Info(exep.Message);
                }
            }
            return filter;
        }

        /// <summary>
        /// Inserts the decoder between the current upstream pin and the rest of the chain. On
        /// success, sourceFilter and iPinOutSource are moved to the decoder and its first output
        /// pin, so the next filter connects behind it. On a failed connection the decoder is
        /// removed and the references stay as they were.
        /// </summary>
        private bool AddDecoder(DecoderInfo aDecoder, ref IBaseFilter sourceFilter, ref IPin iPinOutSource, int aWidth = 0, int aHeight = 0)
        {
            if (aDecoder == null)
                return false;

            bool decoderAdded = false;

            //decoder filter erstellen
            IBaseFilter filter = CreateFilter(aDecoder.GUID);

            if (filter != null)
            {
                string decoderName = aDecoder.FilterName;

                //decoder hinzufügen
                log.Debug("Add Decoder to graph");
                m_GraphBuilder.AddFilter(filter, decoderName);

                IPin pd = DsFindPin.ByDirection(filter, PinDirection.Input, 0);

                log.Debug("Connect SourceFilter and Decoder");
                if (m_GraphBuilder.Connect(iPinOutSource, pd) < 0)
                {
                    m_GraphBuilder.Disconnect(iPinOutSource);
                    m_GraphBuilder.RemoveFilter(filter);
                    filter = null;
                }
                else
                {
                    decoderAdded = true;
                    sourceFilter = filter;
                    iPinOutSource = DsFindPin.ByDirection(sourceFilter, PinDirection.Output, 0);

                    //compute aspectratio
                    if (m_AspectRatioConfig != null)
                    {
                        m_AspectRatio = (VideoAspectRatio.Relation)m_AspectRatioConfig;
                    }
                    else if (aHeight == 720 && aWidth == 1152)
                    {
                        m_AspectRatio = VideoAspectRatio.Relation._16by10;
                    }
                    else
                    {
                        //Abfragen des Videoformat, für das der Codec eingerichtet ist
                        DirectShowLib.AMMediaType pType = new AMMediaType();
                        DsError.ThrowExceptionForHR(pd.ConnectionMediaType(pType));
                        try
                        {
                            //from videoinfo get aspectratio
                            VideoInfoHeader2 vih2 = new VideoInfoHeader2();
                            Marshal.PtrToStructure(pType.formatPtr, vih2);
                            this.ComputeAspectRatioFromVideoInfoHeader(vih2);
                        }
                        finally
                        {
                            DsUtils.FreeAMMediaType(pType); pType = null;
                        }
                    }
                    // Set after any successful decoder insertion, so later header-based
                    // computation in the same build does not override what was decided here.
                    m_SetAspetRatioWhileAddFilter = true;
                }
            }
            return decoderAdded;
        }

        /// <summary>
        /// Sets the aspect ratio and frame size from a VideoInfoHeader2 unless AddDecoder already
        /// decided them. An explicit 16:9 picture ratio wins. Otherwise the pixel ratio within 0.1
        /// of 16/9 counts as 16:9: 1024x576 gives 1.778, a difference of 0, so 16:9. 720x576 gives
        /// 1.25, a difference of -0.53, so 4:3.
        /// </summary>
        private void ComputeAspectRatioFromVideoInfoHeader(VideoInfoHeader2 aVideoInfoHeader)
        {
            //only compute if this is needed
            if(m_SetAspetRatioWhileAddFilter)
                return;

            //aspectratio
            if (aVideoInfoHeader.PictAspectRatioX == 16 && aVideoInfoHeader.PictAspectRatioY == 9)
            {
                m_AspectRatio = VideoAspectRatio.Relation._16by9;
            }
            else
            {
                double ratioInMPEGFormat = (double)aVideoInfoHeader.BmiHeader.Width / aVideoInfoHeader.BmiHeader.Height - (16.00d / 9.00d);
                if (ratioInMPEGFormat > -0.1 && ratioInMPEGFormat < 0.1)
                {
                    m_AspectRatio = VideoAspectRatio.Relation._16by9;
                }
                else
                {
                    m_AspectRatio = VideoAspectRatio.Relation._4by3;
                }

                //construct right pinout, wenn man einen standard aufnimmt, dann muss die größe auf 720x576 skaliert werden
                //also von 720 wird 768 pixel gemacht
                if (aVideoInfoHeader.SrcRect.bottom > 0 && aVideoInfoHeader.SrcRect.right > 0)
                {
                    m_VideoHeight = aVideoInfoHeader.SrcRect.bottom - aVideoInfoHeader.SrcRect.top;
                    m_VideoWidth = aVideoInfoHeader.SrcRect.right - aVideoInfoHeader.SrcRect.left;
                }
                else if (aVideoInfoHeader.BmiHeader.Width > 0 && aVideoInfoHeader.BmiHeader.Height > 0)
                {
                    m_VideoHeight = aVideoInfoHeader.BmiHeader.Height;
                    m_VideoWidth = aVideoInfoHeader.BmiHeader.Width;
                }
                else
                {
                    m_VideoHeight = 576;
                    m_VideoWidth = 720;
                }
            }
            // Set in both branches, so SetupFilterGraph does not query the decoder format a second
            // time for this graph.
            m_AspectRationFromVideoInfoHeader = true;
        }


        /// <summary>
        /// Konstruieren und Zusammenschalten der Filter für den Filtergraphen
        /// Diese Methode baut einen Filtergraphen aus dem Hauptsourcefilter
        /// und dem sample grabber.
        /// </summary>
        private int SetupFilterGraph(string aFilename, bool aRenderWithConfiguration, DecoderInfo aDecoder, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter=false, int aWidth=0, int aHeight=0)
        {
            // Builds the graph for aFilename and returns the HRESULT of GetEventHandle. With
            // aRenderWithConfiguration it wires source → optional splitter → decoder → optional
            // deinterlacer → optional YUV → sample grabber or direct render. Any exception there
            // leads to one retry that lets RenderFile build the whole graph, and a failure of that
            // retry is thrown. Afterwards it caches the control interfaces, checks for video, and
            // starts the media-event thread.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Enter)");

            m_ActivateSampleGrabberCallbackForProfilanalyse = aDisableDeinterlaceInMainConceptMPEG2DecoderFilter;

            // The per-build aspect flag is reset before CloseInterfaces, which in turn clears the
            // header flag.
            m_SetAspetRatioWhileAddFilter = false; 

            //wichtig zum schließen des interfaces im falle eines vorhandenen
            //graphen
            CloseInterfaces();

            // A missing file sets State to Abort and throws before any graph is created; the
            // fallback retry is not attempted for this case.
            if (aFilename == String.Empty || !File.Exists(aFilename))
            {
                log.Info("File not found \"" + aFilename + "\" Abort");
                State = EPlayState.Abort;
                throw new FileNotFoundException("File not found \"" + aFilename + "\"");
            }

            IPin TransformInputPin = null;
            IPin TransformOutputPin = null;
            IBaseFilter oSourceFilter = null;
            IBaseFilter oTransformFilter = null;
            
            IntPtr hEvent;
            try
            {
                log.Debug("New FilterGraph");
                
                m_GraphBuilder = new FilterGraph() as IGraphBuilder;

                IBaseFilter vmr9 = null;

                // The VMR9 filter is added before rendering so that Render can connect the video
                // stream to it.
                if (m_PleaseUseVMR9)
                {
                    vmr9 = new MIRAVEL.Utils.ZalteRen.VMR9() as IBaseFilter;
                    if (vmr9 != null)
                    {
                        m_GraphBuilder.AddFilter(vmr9, "MIRAVEL VMR9");
                    }
                }
                
                if (aRenderWithConfiguration)
                {
                    IBaseFilter yuvFilter = null;
                    // Because & binds tighter than ||, the YUV filter is requested when
                    // m_UseYUVFilter is set, or when the decoder is the MainConcept MPEG4 filter
                    // and the deinterlace-disable flag is set.
                    if (m_UseYUVFilter || (aDecoder != null && aDecoder.FilterName == MIRAVEL.Utils.ZalteRen.miravelMainConceptMPEG4VideoDecoder.MainConceptMPEG4VideoDecoderFilterName) & aDisableDeinterlaceInMainConceptMPEG2DecoderFilter)
                    {
                        //YUV-Filter, falls vorhanden
                        try
                        {
                            yuvFilter = new MIRAVEL.Utils.ZalteRen.YUVFilter() as IBaseFilter;
                        }
                        catch
                        {
                            log.Warn("YUV wurde nicht gefunden");
                        }
                    }

                    IBaseFilter deinterlaceFilter = null;

                    //Deinterlace-Filter, falls vorhanden
                    if (m_UseDeinterlacefilter)
                    {
                        try
                        {
                            miravelDeinterlaceFilter deinter = new miravelDeinterlaceFilter();
                            deinter.Create(false);
                            if (deinter.Filter != null)
                            {
                                deinterlaceFilter = deinter.Filter.BaseFilter;
                            }

                        }
                        catch
                        {
                            log.Warn("Deinterlace wurde nicht gefunden");
                        }
                    }
                    /**
                     Add a Sample Grabber
                     **/
                    IPin SourceOutputPinForSamplegrabber = null;

                    // The grabber is created and typed here but added to the graph only later,
                    // after the upstream chain is complete.
                    if (m_UseSampleGrabber)
                    {
                        log.Debug("New SampleGrabber");
                        m_SampleGrabber = new SampleGrabber() as ISampleGrabber;
                        oTransformFilter = m_SampleGrabber as IBaseFilter;
                        this.SetupSampleGrabber(m_SampleGrabber);

                        TransformInputPin = DsFindPin.ByDirection(oTransformFilter, PinDirection.Input, 0);
                        TransformOutputPin = DsFindPin.ByDirection(oTransformFilter, PinDirection.Output, 0);
                    }

                    /**
                     Add a Source Filter
                     **/
                    log.Debug("AddSourceFilter to graph");
                    // The source filter's first output pin starts the chain; the helper methods
                    // below keep moving sourceOutputPin downstream as each filter connects.
                    DsError.ThrowExceptionForHR(m_GraphBuilder.AddSourceFilter(aFilename, "MIRAVEL FileSource", out oSourceFilter));
                    IPin sourceOutputPin = DsFindPin.ByDirection(oSourceFilter, PinDirection.Output, 0);
                    if (log.IsDebugEnabled)
                    {
                        DirectShowLib.PinInfo pinInfo = new DirectShowLib.PinInfo();
                        DsError.ThrowExceptionForHR(sourceOutputPin.QueryPinInfo(out pinInfo));
                        log.DebugFormat("Sourcepin-Direction {0}", pinInfo.dir.ToString());
                    }

                    /**
                     Add Splitter
                     **/
                    IBaseFilter splitterFilter = null; ;
                    int pinnumber =0;
                    string splitterName = "";

                    try
                    {
                        // The demultiplexer's second output pin (index 1) and the splitter's first
                        // (index 0) are the pins taken as the next upstream pin. A splitter that
                        // does not connect is removed, and the chain continues from the source
                        // pin.
                        if (UseMPEG2Splitter == EMPEG2Splitter.MPEG2Demultiplexer)
                        {
                            splitterName = "MIRAVEL MPEG2-Demultiplexer";
                            splitterFilter = new MPEG2Demultiplexer() as IBaseFilter;
                            pinnumber = 1;
                        }
                        else if(UseMPEG2Splitter == EMPEG2Splitter.MPEG2Splitter)
                        {
                            splitterName = "MIRAVEL MPEG2-Splitter";
                            splitterFilter = new MPEG2SplitterFilter() as IBaseFilter;
                            pinnumber = 0;
                        }

                    }
                    catch
                    {
                        log.Warn("MPEG2-Splitter wurde nicht gefunden");
                    }

                    try
                    {
                        if (splitterFilter != null)
                        {
                            log.Debug("Add Splitter to graph");
                            m_GraphBuilder.AddFilter(splitterFilter, splitterName);

                            IPin triggerPd = DsFindPin.ByDirection(splitterFilter, PinDirection.Input, 0);

                            log.Debug("Connect SourceFilter and Splitter");
                            if (m_GraphBuilder.Connect(sourceOutputPin, triggerPd) == 0)
                            {
                                sourceOutputPin = DsFindPin.ByDirection(splitterFilter, PinDirection.Output, pinnumber);
                            }
                            else
                            {
                                m_GraphBuilder.RemoveFilter(splitterFilter);
                                splitterFilter = null;
                            }
                        }
                    }
                    catch
                    {
                        log.Warn("MPEG2-Splitter konnte nicht verbunden werden");
                    }
                    
                    
                    /**
                     * Decoder aufgrund des im Playlist spezifizierten
                     * Formats erstellen
                     */
                    if (aDecoder != null)
                    {
                        AddDecoder(aDecoder, ref oSourceFilter, ref sourceOutputPin, aWidth, aHeight);
                    }
                    else
                    {
                        //automatic detection only enabled for accu box non-professionals, custom-mode
                        if(m_Videofile?.MpegFormatShooting == null || m_Videofile?.MpegFormatShooting == EShootingFormat.custom.ToString())
                        {
                            bool decoderConnected = false;

                            if (!decoderConnected && PreferredMPEG2Decoder != null)
                            {
                                decoderConnected = AddDecoder(PreferredMPEG2Decoder, ref oSourceFilter, ref sourceOutputPin, aWidth, aHeight);
                            }
                            if (!decoderConnected && PreferredMPEG4Decoder != null)
                            {
                                decoderConnected = AddDecoder(PreferredMPEG4Decoder, ref oSourceFilter, ref sourceOutputPin, aWidth, aHeight);
                            }
                            if (!decoderConnected && PreferredH264Decoder != null)
                            {
                                decoderConnected = AddDecoder(PreferredH264Decoder, ref oSourceFilter, ref sourceOutputPin, aWidth, aHeight);
                            }
                                 
                        }
                    }

                    /**
                     Draw the Deinterlacefilter (if there is one selected)
                    */
                    try
                    {
                        // The deinterlacer is optional in the same way as the splitter: if its
                        // connection fails it is removed and the chain continues from the previous
                        // pin.
                        if (deinterlaceFilter != null)
                        {
                            log.Debug("Add deinterlacefilter to graph");
                            m_GraphBuilder.AddFilter(deinterlaceFilter, "MIRAVEL Deinterlace");

                            IPin poutputpd = DsFindPin.ByDirection(deinterlaceFilter, PinDirection.Input, 0);

                            log.Debug("Connect SourceFilter and deinterlaceFilter");
                            if (m_GraphBuilder.Connect(sourceOutputPin, poutputpd) == 0)
                            {
                                sourceOutputPin = DsFindPin.ByDirection(deinterlaceFilter, PinDirection.Output, 0);
                            }
                            else
                            {
                                m_GraphBuilder.RemoveFilter(deinterlaceFilter);
                                deinterlaceFilter = null;
                            }
                        }
                    }
                    catch
                    {
                        log.Warn("Deinterlace-Filter konnte nicht verbunden werden");
                    }

                    SourceOutputPinForSamplegrabber = sourceOutputPin;
                    IPin sampleGrabberOutputPin = null;

                    //beim einsatz der sampleGrabber-funktion darf niemals ZeitraumeDurchsuchen
                    //ausgeführt werden. Das Bearbeitungsergebnis wird unbrauchbar.


                    if (m_UseSampleGrabber)
                    {
                        // The YUV filter goes between the chain and the grabber. Its output pin
                        // becomes the grabber's upstream pin before its AddFilter result is
                        // checked, and connection failures throw into the fallback path.
                        if (yuvFilter != null)
                        {
                            IBaseFilter yuvBaseFilter = yuvFilter as IBaseFilter;
                            log.Debug("Add YUV-Filter to graph");
                            int hrAddYuv = m_GraphBuilder.AddFilter(yuvBaseFilter, "MIRAVEL YUV-Filter");
                            IPin yuvPinInput = DsFindPin.ByDirection(yuvBaseFilter, PinDirection.Input, 0);
                            SourceOutputPinForSamplegrabber = DsFindPin.ByDirection(yuvBaseFilter, PinDirection.Output, 0);
                            DsError.ThrowExceptionForHR(hrAddYuv);
                            
                            log.Debug("Connect SourceFilter and YUV");
                            DsError.ThrowExceptionForHR(m_GraphBuilder.Connect(sourceOutputPin, yuvPinInput));
                        }
                        log.Debug("Add SambleGrabber to graph");
                        DsError.ThrowExceptionForHR(m_GraphBuilder.AddFilter(oTransformFilter, "MIRAVEL SampleGrabber"));
                        
                        if (yuvFilter != null)
                        {
                            log.Debug("Connect YUV-Filter and SampleGrabber");
                        }
                        else
                        {
                            log.Debug("Connect SourceFilter and SampleGrabber");
                        }
                        DsError.ThrowExceptionForHR(m_GraphBuilder.Connect(SourceOutputPinForSamplegrabber, TransformInputPin));

                        sampleGrabberOutputPin = TransformOutputPin; 
                        log.Debug("Render SampleGrabber outputpin");
                        
                        // BeforeRender may insert the text overlay filter behind the grabber and
                        // return the overlay's video output pin, which is then rendered to the
                        // video renderer.
                        IPin rendererPin = this.BeforeRender(sampleGrabberOutputPin);
                        

                        DsError.ThrowExceptionForHR(m_GraphBuilder.Render(rendererPin));

                        // With audio enabled, the output pins of the filter that sourceOutputPin
                        // is connected to are enumerated; those whose connection major type reads
                        // as "Null" are rendered as well.
                        if (m_UseAudio)
                        {
                            IPin connectedDecoderPin = null;
                            DsError.ThrowExceptionForHR(sourceOutputPin.ConnectedTo(out connectedDecoderPin));
                            PinInfo decoderPinInfo = new PinInfo();
                            DsError.ThrowExceptionForHR(connectedDecoderPin.QueryPinInfo(out decoderPinInfo));

                            IEnumPins pinEnum;
                            DsError.ThrowExceptionForHR(decoderPinInfo.filter.EnumPins(out pinEnum));
                            IPin[] ppins = new IPin[1];
                            IntPtr iFetched = Marshal.AllocCoTaskMem(4);
                            try
                            {
                                while (pinEnum.Next(ppins.Length, ppins, iFetched) == 0)
                                {
                                    try
                                    {
                                        DirectShowLib.PinInfo pinInfo = new DirectShowLib.PinInfo();
                                        if (ppins[0].QueryPinInfo(out pinInfo) == 0)
                                        {
                                            if (pinInfo.dir == PinDirection.Output) // zeichnet jeden ausgang des source filters
                                            {
                                                AMMediaType mediaType = new AMMediaType();
                                                try
                                                {
                                                    ppins[0].ConnectionMediaType(mediaType);
                                                    string type = DsToString.MediaTypeToString(mediaType.majorType);

                                                    FilterInfo fi;
                                                    pinInfo.filter.QueryFilterInfo(out fi);

                                                    if (type == "Null")
                                                    {
                                                        //für den fall, dass abzuspielende file NUcht audio hat
                                                        m_GraphBuilder.Render(ppins[0]);
                                                    }

                                                }
                                                finally
                                                {
                                                    DsUtils.FreeAMMediaType(mediaType); mediaType = null;
                                                }
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        // Each pin returned by the enumerator is released after
                                        // inspection, whether or not it was rendered.
                                        Marshal.ReleaseComObject(ppins[0]);
                                    }
                                }
                            }
                            finally
                            {
                                Marshal.FreeCoTaskMem(iFetched);
                            }
                        }
                    }
                    else
                    {
                        log.Debug("Render Sourcefilter outputpin");
                        // Without a grabber the chain end is rendered directly, through the
                        // overlay when one is inserted; the Render result is not checked here.
                        IPin rendererPin = this.BeforeRender(sourceOutputPin);
                        m_GraphBuilder.Render(rendererPin);

                        // With audio disabled, every audio output of the downstream filter has its
                        // whole branch removed and is then disconnected.
                        if (m_UseAudio == false)
                        {
                            IPin connectedDecoderPin = null;
                            DsError.ThrowExceptionForHR(sourceOutputPin.ConnectedTo(out connectedDecoderPin));
                            PinInfo decoderPinInfo = new PinInfo();
                            DsError.ThrowExceptionForHR(connectedDecoderPin.QueryPinInfo(out decoderPinInfo));

                            IEnumPins pinEnum;
                            DsError.ThrowExceptionForHR(decoderPinInfo.filter.EnumPins(out pinEnum));
                            IPin[] ppins = new IPin[1];
                            IntPtr iFetched = Marshal.AllocCoTaskMem(4);
                            try
                            {
                                while (pinEnum.Next(ppins.Length, ppins, iFetched) == 0)
                                {
                                    try
                                    {
                                        DirectShowLib.PinInfo pinInfo = new DirectShowLib.PinInfo();
                                        if (ppins[0].QueryPinInfo(out pinInfo) == 0)
                                        {
                                            if (pinInfo.dir == PinDirection.Output) // zeichnet jeden ausgang des source filters
                                            {
                                                AMMediaType mediaType = new AMMediaType();
                                                try
                                                {
                                                    ppins[0].ConnectionMediaType(mediaType);
                                                    if (DsToString.MediaTypeToString(mediaType.majorType) == "Audio")
                                                    {
                                                        RemoveFilterBranch(ppins[0]);
                                                        //in manchen situationen kann ein ringschluss entstehen, somit wird ein disconnect erforderlich
                                                        ppins[0].Disconnect();
                                                    }

                                                }
                                                finally
                                                {
                                                    DsUtils.FreeAMMediaType(mediaType); mediaType = null;
                                                }
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        Marshal.ReleaseComObject(ppins[0]);
                                    }
                                }
                            }
                            finally
                            {
                                Marshal.FreeCoTaskMem(iFetched);
                            }
                        }
                    }

                    //aspectratio for pixel conversation
                    bool computeAspectRatio = m_AspectRatioConfig == null ? true : false;

                    if (m_AspectRationFromVideoInfoHeader == false)
                    {
                        this.GetVideoformatAndComputeAspectRatio(computeAspectRatio);
                    }

                    if (log.IsInfoEnabled)
                    {
                        log.Info("Vorhandene Filter im Filtergraphen: ");
                        foreach (string testName in GetUsedFilters())
                        {
                            log.Info(testName);
                        }
                    }
                }
                else
                {
                    log.Debug("Render SourceFilter without samplegrabber");
                    //Alle Anschlüsse des Abspielgraphs werden von
                    //RenderFile/Render automatisch verdrahtet,
                    //wenn das Rendern der Videotechnik wegfallen soll -> "null"
                    DsError.ThrowExceptionForHR(m_GraphBuilder.RenderFile(aFilename, String.Empty));
                }

                // Frame size, stride and image size are taken from the grabber's connected type;
                // with no grabber, as in the fallback path, this only logs.
                this.SaveSizeInfo(m_SampleGrabber);

                if (m_ActivateSampleGrabberCallbackForProfilanalyse == true)
                {
                    log.Debug("Add Callback to SampleGrabber");
                    m_SampleGrabberCallback = new miravelStatusOverlay(m_VideoWidth, m_VideoHeight, m_Stride, m_AspectRatio);
                    m_SampleGrabberCallback.OnSampleBitmap += new SampleEvent(this.M_SampleGrabberCallback_OnSampleBitmap);
                    // The second argument 1 selects the buffer callback of the sample grabber, so
                    // the callback receives the frame buffer rather than the sample object.
                    DsError.ThrowExceptionForHR(m_SampleGrabber.SetCallback(m_SampleGrabberCallback, 1));
                }

                /// Hier wichtigen Schalter im Decoder aktivieren
                /// das Programm stellt sich beim Abspielen von VHS (bzw nicht ProgressiveScans)
                /// automatisch um
                IBaseFilter yUYVProgressiveFilter = null;
                // When the decoder is present in the graph under its filter name and the
                // MainConcept wrapper accepts it, deinterlacing is disabled or enabled according
                // to the flag.
                if(aDecoder != null)
                {
                    m_GraphBuilder.FindFilterByName(aDecoder.FilterName, out yUYVProgressiveFilter);
                }
                if (yUYVProgressiveFilter != null)
                {
                    using (miravelMainConceptVideoDecoderBase decoder = new miravelMainConceptVideoDecoderBase(yUYVProgressiveFilter))
                    {
                        if (decoder.IsValid)
                        {
                            if (aDisableDeinterlaceInMainConceptMPEG2DecoderFilter == true)
                            {
                                decoder.DisableDeinterlace();
                            }
                            else
                            {
                                decoder.EnableDeinterlace();
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Abort is set and the half-built graph is torn down before the retry, so the
                // retry starts from empty fields.
                State = EPlayState.Abort;
                log.Info(e.ToString());
                this.CloseInterfaces();

                //ein zweiter versuch für uncompressed audio
                if (aRenderWithConfiguration == true)
                {
                    // The retry passes no decoder and defaults for the other arguments, so the
                    // deinterlace flag and the grabber callback are off for the fallback graph.
                    return this.SetupFilterGraph(aFilename, false, null);
                }
                else
                {
                    throw e;
                }
            }

            // These casts succeed only because the FilterGraph object implements these interfaces;
            // the video and audio interfaces use as, so they may be null, which CheckVisibility
            // and ToggleMute test.
            m_MediaControl = (IMediaControl)m_GraphBuilder;
            m_MediaEventEx = (IMediaEventEx)m_GraphBuilder;
            m_MediaSeeking = (DirectShowLib.IMediaSeeking)m_GraphBuilder;
            m_MediaPosition = (IMediaPosition)m_GraphBuilder;

            m_VideoWindow = m_GraphBuilder as IVideoWindow;
            m_BasicVideo = m_GraphBuilder as IBasicVideo;
            m_BasicAudio = m_GraphBuilder as IBasicAudio;

            this.CheckVisibility();




            //Event-Handle holen
            log.Debug("Get MediaEventHandle");
            // The graph's event handle is signalled when DirectShow events are queued; it is
            // wrapped below so managed code can wait on it.
            int hr = m_MediaEventEx.GetEventHandle(out hEvent);
            DsError.ThrowExceptionForHR(hr);

            //Objekt erzeugen zur Überwachung von Ereignissen
            m_ManualResetEvents = new ManualResetEvent(false);
            //ist wichtig, bei bild-anzeigen (TG-Liste in Asset Verwaltung)
            m_ManualResetEvents.SafeWaitHandle = new Microsoft.Win32.SafeHandles.SafeWaitHandle(hEvent, false);

            //Objekt der Klasse Videoupdate starten zur Überwachung von Videoereignissen
            m_EventWait = new miravelMediaEvent(m_MediaEventEx, m_ManualResetEvents);

            // Only OnVideoFinished subscribers present at this moment are forwarded by the event
            // object; handlers added later are not attached to this graph.
            if (OnVideoFinished != null)
            {
                m_EventWait.OnVideoFinished += new miravelMediaEvent.StopEvent(OnVideoFinished);
            }

            // The thread runs m_EventWait.EventWait until CloseInterfaces sets Abort and signals
            // the event.
            m_MediaEventThread = new Thread(m_EventWait.EventWait);
            // Name gesetzt, um den Thread in der Laufzeitanalyse besser
            // identifizieren zu können
            m_MediaEventThread.Name = "MIRAVEL Media Event Thread";
            //MedienEventThread starten
            log.Debug("Start MediaEventThread");
            m_MediaEventThread.Start();


            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Exit)");

            return hr;
        }

        /// <summary>
        /// Runs on the thread that delivers grabber callbacks and forwards each frame with its
        /// sample time to OnSampleBitmap subscribers.
        /// </summary>
        private void M_SampleGrabberCallback_OnSampleBitmap(double aSampleTime, Bitmap aBitmap)
        {
           if (m_OnSampleBitmap != null)
           {
               m_OnSampleBitmap(aSampleTime, aBitmap);
           }
        }

        /// <summary>
        /// Returns the pin that should be rendered. Without text overlay it is aOutputPin itself.
        /// With a valid overlay, the overlay filter is added, connected to aOutputPin, and its
        /// video output pin is returned. An invalid overlay shows an error dialog and rendering
        /// continues without it.
        /// </summary>
        public IPin BeforeRender(IPin aOutputPin)
        {
            if (DoTextoverlay == false)
            {
                return aOutputPin;
            }

            //create Textoverlayfilter
            this.CreateAndInitTextOverlayFilter();

            if (TextOverlayFilter.IsValid)
            {
                miravelFilterInOut miravelFilter = TextOverlayFilter as miravelFilterInOut;
                if (miravelFilter == null)
                {
                    return aOutputPin;
                }

                DirectShowLib.DsError.ThrowExceptionForHR(GraphBuilder.AddFilter(miravelFilter.BaseFilter, miravelFilter.FriendlyName));
                DirectShowLib.DsError.ThrowExceptionForHR(GraphBuilder.Connect(aOutputPin, miravelFilter.PinInput));
                return miravelFilter.VideoPinOutput;
            }
            else
            {
                MessageDialog.Instance.ShowMessageBox(string.Format(resMessageText.Error_TextOverlayFilterNotValid, TextOverlayFilter.ErrorString), EMessageDialogButtons.OK, EMessageDialogType.Error);
            }
            return aOutputPin;
        }

        /// <summary>
        /// Audio-only clips get a fixed 240x120 client area because no video is drawn.
        /// </summary>
        void InitPlayerWindow(Control aControl)
        {
            //da im audiomodus kein videofenster angezeigt wird - minimalgröße
            aControl.ClientSize = new System.Drawing.Size(240, 120);
        }

        /// <summary>
        /// Initialisierung des Videofensters
        /// Das Fenster wird festgelegt, sichtbar und in der vorbestimmten
        /// Größe angezeigt, als Nachfolger wird das Panel
        /// gewählt.
        /// </summary>
        private void ConfigureVideoWindow(IVideoWindow aVideoWindow, Control aControl)
        {
            //festlegen, dass Videofenster in diesem Panel angezeigt wird
            DsError.ThrowExceptionForHR(aVideoWindow.put_Owner(aControl.Handle));
            //als Style Blanking setzen, d.h. bei Minimierung wird das                
            //Fenster schwarz eingefärbt (Sonst wäre der Desktop sichtbar)
            DsError.ThrowExceptionForHR(aVideoWindow.put_WindowStyle(DirectShowLib.WindowStyle.Child | WindowStyle.ClipChildren | WindowStyle.ClipSiblings));
            //Fensteranzeige aktivieren.
            DsError.ThrowExceptionForHR(aVideoWindow.put_Visible(DirectShowLib.OABool.True));

            Rectangle area = VideoAspectRatio.GetLivevideoPosition(m_VideoControl.ClientRectangle, GetAspectratio());
            //erst anzeigen, wenn auch tatsächlich was angezeigt wird.
            DsError.ThrowExceptionForHR(aVideoWindow.SetWindowPosition(area.Left, area.Top, area.Width, area.Height));
        }

        /// <summary>
        /// Initialisierung des sample grabber
        ///  
        /// Sample Grabber enthält zwei Methoden, die entweder die Samples
        /// zwischenspeichern(Default) oder einen Callbackmechanismus nutzen
        /// 
        /// Im ersten Fall holt man genau diese gepufferten Samples ab,
        /// wenn man den Player mitten im Abspielvorgang pausiert,
        /// erhält man den zuletzt gepufferten Frame
        /// 
        /// In unserem Fall sollen die Daten verarbeitet werden,
        /// von daher Callbackmethode
        /// </summary>
        private void SetupSampleGrabber(ISampleGrabber aSampleGrabber)
        {
            // Restricts the grabber to RGB24 video with a VideoInfo format, so upstream filters
            // must convert to that. Enabling sample buffering keeps the last frame for SnapShot.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Enter)");
            DirectShowLib.AMMediaType mediatype = new DirectShowLib.AMMediaType();
            try
            {
                //für das einbringen in bitmaps
                mediatype.majorType = DirectShowLib.MediaType.Video;

                    log.Debug("Set Media-Subtype to " + "RGB24");
                    mediatype.subType = DirectShowLib.MediaSubType.RGB24;

                mediatype.formatType = DirectShowLib.FormatType.VideoInfo;
                DsError.ThrowExceptionForHR(aSampleGrabber.SetMediaType(mediatype));

                DsUtils.FreeAMMediaType(mediatype); mediatype = null;

                DsError.ThrowExceptionForHR(aSampleGrabber.SetBufferSamples(true));
            }
            finally
            {
                DsUtils.FreeAMMediaType(mediatype); mediatype = null;
            }
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Exit)");
        }

        /// <summary>
        /// get the video size information from the
        /// connected mediatype of the given grabber
        /// </summary>
        private void SaveSizeInfo(ISampleGrabber aSampleGrabber)
        {
            // Reads width, height, stride and image size from the grabber's negotiated format.
            // Anything other than a VideoInfo format throws NotSupportedException. Example with
            // width 720, height 576 and 24 bits per pixel: stride 720*3 = 2160 bytes and image
            // size 2160*576 = 1,244,160 bytes when the header reports 0.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Enter)");
            //wichtig zur bemaßung des Fensters und aller Display-/Sample-Operationen
            if (aSampleGrabber != null)
            {
                DirectShowLib.AMMediaType media = new AMMediaType();    //Basis für Videobilder festlegen
                DsError.ThrowExceptionForHR(aSampleGrabber.GetConnectedMediaType(media));
                try
                {
                    //Typüberprüfung für VideoMedia
                    if ((media.formatType != DirectShowLib.FormatType.VideoInfo) || (media.formatPtr == IntPtr.Zero))
                    {
                        log.Error("Unknown Grabber Media Format");
                        throw new NotSupportedException("Unknown Grabber Media Format");
                    }

                    //Headerinformationen holen
                    DirectShowLib.VideoInfoHeader videoInfoHeader = new DirectShowLib.VideoInfoHeader();
                    Marshal.PtrToStructure(media.formatPtr, videoInfoHeader);
                    m_VideoWidth = videoInfoHeader.BmiHeader.Width;
                    log.Debug("Videowidth " + m_VideoWidth);
                    m_VideoHeight = videoInfoHeader.BmiHeader.Height;
                    log.Debug("Videoheight " + m_VideoHeight);
                    if (m_VideoWidth != 0 && m_VideoHeight != 0)
                    {
                        m_Stride = m_VideoWidth * (videoInfoHeader.BmiHeader.BitCount / 8);
                    }
                    m_ImageSize = videoInfoHeader.BmiHeader.ImageSize;
                    // Uncompressed RGB headers may give 0; the frame size is then stride times height.
                    if (m_ImageSize == 0) m_ImageSize = Math.Abs(m_Stride * m_VideoHeight);
                }
                finally
                {
                    DsUtils.FreeAMMediaType(media); media = null;
                }
            }
            else
            {
                log.Debug("Kein SampleGrabber vorhanden");
            }
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Exit)");
        }

        /// <summary>
        /// Marks the clip as audio-only when the graph has no video window or basic video
        /// interface, or when get_Visible reports E_NOTIMPL; other failing results throw.
        /// </summary>
        private void CheckVisibility()
        {
            int hr = 0;

            if ((m_VideoWindow == null) || (m_BasicVideo == null))
            {
                // Nur Audio nichts sonst
                log.Debug("Only audio! Can't show video window!!!!!");
                m_IsAudioOnly = true;
            }
            else
            {
                m_IsAudioOnly = false;
                DirectShowLib.OABool lVisible;

                hr = m_VideoWindow.get_Visible(out lVisible);
                if (hr < 0)
                {
                    if (hr == -2147467262) // E_NOTIMPL
                    {
                        log.Debug("Only audio! Can't show video: Maybe missing decoder!!!!!!!!!!!!");
                        m_IsAudioOnly = true;
                    }
                    else
                        DsError.ThrowExceptionForHR(hr);
                }
                else
                    m_IsAudioOnly = false;
            }
        }

        /// <summary>
        /// Stores the graph's frame-step interface only if CanStep(0, null) reports that stepping
        /// is possible; otherwise it clears the field and returns false.
        /// </summary>
        private bool GetFrameStepInterface()
        {
            IVideoFrameStep frameStepTest = null;

            // Obtenir le framestep IPin
            frameStepTest = (IVideoFrameStep)m_GraphBuilder;

            int test = frameStepTest.CanStep(0, null);
            //test == 0 heisst dass FrameStep verfügbar
            if (test == 0)
            {
                //FrameStep-Interface hier speichern. Man kann es dann von
                //anderen Programmpunkten aus nutzen.
                m_VideoFrameStep = frameStepTest;
                return true;
            }
            else
            {
                m_VideoFrameStep = null;
                return false;
            }
        }

        #endregion Filterfunctions

        /// <summary>
        /// Interfaces schließen
        /// </summary>
        private void CloseInterfaces()
        {
            // Tears down the current graph and may be called repeatedly. The stopping part runs
            // only when State is not already Exiting. It disposes the timer, stops the graph when
            // ready, and ends the event thread by setting its abort flag and signalling every 10
            // ms until Join succeeds. Release of interfaces and COM objects follows under a lock
            // on this player. All exceptions are logged and swallowed.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Enter)");
            m_AspectRationFromVideoInfoHeader = false;
            try
            {
                //do we should stop all and change state to exiting
                if (m_State != EPlayState.Exiting)
                {
                    log.Debug("Change State to Exiting");

                    // Setting Exiting through the property raises OnVideoStatusChanged and also
                    // keeps a second call from repeating the stop sequence.
                    this.State = EPlayState.Exiting;

                    if (m_StatusTimer != null)
                    {
                        log.Debug("Dispose Statustimer");
                        m_StatusTimer.Dispose();
                        m_StatusTimer = null;
                    }

                    if (m_MediaControl != null)
                    {
                        log.Debug("Call m_MediaControl.StopWhenReady()");
                        m_MediaControl.StopWhenReady();
                        log.Debug("Called m_MediaControl.StopWhenReady()");
                        m_MediaControl = null;
                    }

                    if (m_ManualResetEvents != null)
                    {
                        //Beenden des Thread der Event-Anzeige
                        log.Debug("Close MediaEventThread");
                        m_EventWait.Abort = true;
                        log.Debug("Signal MediaEventThread");
                        m_ManualResetEvents.Set();
                        // The event is signalled again each time Join times out, so the thread is
                        // woken even if it resets the event or was not yet waiting.
                        while (!m_MediaEventThread.Join(10))
                        {
                            m_ManualResetEvents.Set();
                        }
                    }
                }


                log.Debug("Lock the player object");
                lock (this)
                {
                    //Bye-bye video
                    if (m_IsAudioOnly == false)
                    {
                        // The video window is hidden and detached from the control before the
                        // graph is released, so the control no longer hosts a DirectShow window.
                        if (m_VideoWindow != null)
                        {
                            log.Debug("Release and Hide Videowindow");
                            DsError.ThrowExceptionForHR(m_VideoWindow.put_Visible(DirectShowLib.OABool.False));
                            DsError.ThrowExceptionForHR(m_VideoWindow.put_Owner(IntPtr.Zero));
                        }
                    }

                    if (m_MediaEventEx != null)
                    {
                        //Schnittstelle der Mediendaten wieder abkoppeln
                        log.Debug("Release MediaEventEx with SetNotifyWindow to Zero");
                        DsError.ThrowExceptionForHR(m_MediaEventEx.SetNotifyWindow(IntPtr.Zero, 0, IntPtr.Zero));
                    }


                    //Interfaceobjekte wieder freigeben
                    if (m_MediaEventEx != null)
                    {
                        m_MediaEventEx = null;
                    }
                    if (m_MediaSeeking != null)
                    {
                        m_MediaSeeking = null;
                    }
                    if (m_MediaPosition != null)
                    {
                        m_MediaPosition = null;
                    }
                    if (m_BasicAudio != null)
                    {
                        m_BasicAudio = null;
                    }
                    if (m_BasicVideo != null)
                    {
                        m_BasicVideo = null;
                    }
                    if (m_VideoWindow != null)
                    {
                        m_VideoWindow = null;
                    }
                    if (m_VideoFrameStep != null)
                    {
                        m_VideoFrameStep = null;
                    }


                    if (m_ManualResetEvents != null)
                    {
                        log.Debug("Close ManualResetEvent");
                        m_ManualResetEvents.Close();
                        m_ManualResetEvents = null;
                    }


                    if (m_SampleGrabber != null)
                    {
                        //SampleGrabber Callback Überwachung beenden
                        //und Callback-Klasse trennen
                        log.Debug("ReleaseComObject SampleGrabber");
                        // The grabber holds its own COM reference, so it is released explicitly;
                        // the callback object is only dropped.
                        Marshal.ReleaseComObject(m_SampleGrabber); m_SampleGrabber = null;
                        m_SampleGrabberCallback = null;
                    }



                    //clear additional interfaces
                    this.CloseAdditionalInferfaces();



                    //Filterobjekt freigeben
                    if (m_GraphBuilder != null)
                    {
                        log.Debug("ReleaseComObject GraphBuilder");
                        // The graph builder is released last, after the derived interface fields
                        // that point to the same COM object have been cleared.
                        Marshal.ReleaseComObject(m_GraphBuilder); m_GraphBuilder = null;
                    }



                }

                log.Debug("UnLock the player object");

                //Freigabe ferig
                GC.Collect();
            }
            catch (Exception exc)
            {
                log.Error(exc.ToString());
            }

            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Exit)");
        }

        /// <summary>
        /// Text overlays for this player are produced by the LeadTools overlay implementation.
        /// </summary>
        public override ITextOverlayFilter CreateTextOverlayFilter()
        {
            return new MiravelLeadToolsTextOverlay();
        }

        /// <summary>
        /// Event tritt auf, wenn sich der StatusTimer meldet
        /// </summary>
        private void EventStatus(object aState)
        {
            // System.Threading.Timer invokes this on a thread-pool thread, so OnVideoCounter
            // handlers run off the UI thread. The position is converted to milliseconds and
            // reported only when it changed: 12,340,000 units give 1234 ms, and a second tick at
            // 1234 raises nothing. Any error disposes the timer, so position reporting stops until
            // the next OpenFile.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Enter)");

            try
            {
                if (m_MediaSeeking != null)
                {
                    long lCurrentPosition;

                    DsError.ThrowExceptionForHR(m_MediaSeeking.GetCurrentPosition(out lCurrentPosition));

                    // Diese Operation läuft im UI-Thread
                    //Darstellung der aktuellen Abspielzeit 

                    // in Milisekunden umrechnen
                    lCurrentPosition = lCurrentPosition / 10000;

                    if ( (OnVideoCounter != null) && (m_LastCurrentPosition != lCurrentPosition) )
                    {
                        m_LastCurrentPosition = lCurrentPosition;

                        if (log.IsDebugEnabled) 
                        {
                            log.Debug("Event OnVideoCounter with value " + lCurrentPosition);
                        }

                        OnVideoCounter(lCurrentPosition);
                    }
                }
            }
            catch (Exception exep)
            {
                log.Error(exep.ToString());
                log.Debug("Dispose StatusTimer");

                // On error the timer is disposed and the exception is logged.
                m_StatusTimer?.Dispose();

                return;
            }

            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Exit)");
        }

        #region Stuff you can not use EXCEPT if you know what you do

        /// <summary>
        /// aWithOffset
        /// Gibt die Informationen der globalen Zeit zurück als auch die der Datei, die z.B. von 3minuten 10minuten der gesamt Aufnahme geht
        /// </summary>
        public long GetCurrentPosition(bool aWithOffset)
        {
            // Diese Operation läuft im UI-Thread
            long lValue = -1;

            // Returns -1 when no graph is open or the call fails. With aWithOffset the clip's
            // start is added: 5000 ms into a clip beginning at 180000 gives 185000.
            if (m_MediaSeeking != null)
            {
                try
                {
                    DsError.ThrowExceptionForHR(m_MediaSeeking.GetCurrentPosition(out lValue));
                    lValue = lValue / 10000;

                    if (aWithOffset)
                    {
                        lValue = lValue + Videofile.BeginnCounter;
                    }
                }
                catch (Exception exep)
                {
                    log.Error(exep.ToString());
                }
            }
            return lValue;
        }

        /// <summary>
        /// Duration of the currently open clip in milliseconds, or -1 when no graph is open or the
        /// call fails.
        /// </summary>
        public long GetPlayTime()
        {
            long lValue = -1;

            if (m_MediaSeeking != null)
            {
                try
                {
                    DsError.ThrowExceptionForHR(m_MediaSeeking.GetDuration(out lValue));
                    lValue = lValue / 10000;
                }
                catch (Exception exep)
                {
                    log.Error(exep.ToString());
                }
            }
            return lValue;
        }

        /// <summary>
        /// Repositions the video window using the video control's current client rectangle and the
        /// current aspect ratio; nothing happens for audio-only clips or without a window.
        /// </summary>
        public void ChangeVideoWindow(Rectangle aClientRectangle)
        {
            if (m_IsAudioOnly == false && m_VideoWindow != null)
            {
                Rectangle area = VideoAspectRatio.GetLivevideoPosition(m_VideoControl.ClientRectangle, GetAspectratio());

                DsError.ThrowExceptionForHR(m_VideoWindow.SetWindowPosition(area.Left, area.Top, area.Width, area.Height));
            }
        }

        /// <summary>
        /// After the base class closes and the graph is torn down, State ends in Init, so the next
        /// Play or Goto reopens a clip.
        /// </summary>
        public override void Close()
        {
            base.Close();
            CloseInterfaces();
            State = EPlayState.Init;
        }
        /// <summary>
        /// Stoppen und Zurückstellen auf Filmanfang
        /// </summary>
        public bool Stop()
        {
            // Only acts when a graph is open and the player is Paused or Running, otherwise it
            // returns true without change. It goes back to the first playlist entry, reopening
            // that clip if another one is loaded, seeks to position 0 and leaves the graph paused.
            // False is returned when the seek fails.
            if ((m_MediaControl == null) || (m_MediaSeeking == null))
            {
                return false;
            }
            log.Info("Try to stop, rewind and pause");

            // Arretiert das Video soweit
            if (m_State == EPlayState.Paused || m_State == EPlayState.Running)
            {
                m_PlaylistPosition = 0;
                if (m_Videofile != m_Playlist[m_PlaylistPosition])
                {
                    log.Info("Stop the video");
                    m_MediaControl.Stop();
                    State = EPlayState.Stopped;
                    log.Info("Play file " + m_Videofile.Filename + " from " + m_Videofile.BeginnCounter + " to " + m_Videofile.EndCounter + " ms");
                    m_Videofile = m_Playlist[m_PlaylistPosition];
                    this.OpenFile(m_Videofile, GetPreferredDecoder(m_Videofile.MpegFormatShooting));
                }
                //und rewind
                if (GotoOverall(0, false) == false)
                    return false; 

                log.Info("Pause the video");
                m_MediaControl.Pause();
                State = EPlayState.Paused;
            }
            return true;
        }

        /// <summary>
        /// Chooses the configured decoder by shooting format, compared case-insensitively against
        /// the EShootingFormat names. Null, empty or unmatched formats get a new DecoderInfo built
        /// from the unknown-decoder class id string.
        /// </summary>
        private DecoderInfo GetPreferredDecoder(string aMpegFormat)
        {
            if (string.IsNullOrEmpty(aMpegFormat))
                aMpegFormat = string.Empty;

            if (aMpegFormat.ToUpper(CultureInfo.InvariantCulture) == EShootingFormat.H264.ToString().ToUpper(CultureInfo.InvariantCulture))
            {
                return m_PreferredH264Decoder;
            }
            else if (aMpegFormat.ToUpper(CultureInfo.InvariantCulture) == EShootingFormat.MPEG4.ToString().ToUpper(CultureInfo.InvariantCulture))
            {
                return m_PreferredMPEG4Decoder;
            }
            else if (aMpegFormat.ToUpper(CultureInfo.InvariantCulture) == EShootingFormat.MPEG2.ToString().ToUpper(CultureInfo.InvariantCulture))
            {
                return m_PreferredMPEG2Decoder;
            }
            else if (aMpegFormat.ToUpper(CultureInfo.InvariantCulture) == EShootingFormat.MPEG1.ToString().ToUpper(CultureInfo.InvariantCulture))
            {
                return m_PreferredMPEG1Decoder;
            }
            else
            {
                return new DecoderInfo(m_PreferredUnknownDecoderClassId, "Decoder Filter");
            }
        }

        /// <summary>
        /// Methode zum Beginnen und im Anschluss wieder Stoppen des Vorgangs
        /// </summary>
        public override void TogglePlayPause()
        {
            // Paused or Stopped runs the graph; every other state pauses it. If the graph command
            // fails, State is left unchanged.
            int hr;

            if (m_MediaControl == null)
            {
                return;
            }


            // Wenn pausiert oder gestoppt, abspielen
            if (this.m_State == EPlayState.Paused || this.m_State == EPlayState.Stopped)
            {
                log.Info("Toggle from pause to play");

                // den Run Befehl nach bereits abgearbeiteten Prozess ausgeben
                hr = m_MediaControl.Run();
                if (hr < 0)
                {
                    return;
                }
                State = EPlayState.Running;
            }
            else
            {
                log.Info("Toggle from play to pause");
                // Pausieren
                hr = m_MediaControl.Pause();
                if (hr < 0)
                {
                    return;
                }
                State = EPlayState.Paused;
            }
        }

        /// <summary>
        /// Methode zum pausieren des Vorgangs
        /// </summary>
        public override void Pause()
        {
            // State becomes Paused only when the graph accepted the pause command.
            int hr;

            if (m_MediaControl == null)
            {
                return;
            }

            log.Info("Player pause");
            // den Run Befehl nach bereits abgearbeiteten Prozess ausgeben
            hr = m_MediaControl.Pause();
            if (hr < 0)
            {
                return;
            }
            State = EPlayState.Paused;
        }

        /// <summary>
        /// Reads the current volume and switches it: exactly 0 becomes silence, and any other value
        /// becomes full volume. A failing read leaves the volume alone, and the result of the write
        /// is not checked.
        /// </summary>
        public void ToggleMute()
        {
            //sehr viele Rückgabewerte
            int hr = 0;

            if ((m_GraphBuilder == null) || (m_BasicAudio == null))
            {
                return;
            }
            hr = m_BasicAudio.get_Volume(out m_Volume);

            //Fehler E_FAIL
            if (hr == -1)
            {
                return;
            }
            //fatal
            if (hr < 0)
            {
                return;
            }

            if (m_Volume == 0)
            {
                m_Volume = VOLUME_SILENCE;
            }
            else
            {
                m_Volume = VOLUME_FULL;
            }

            hr = m_BasicAudio.put_Volume(m_Volume);
        }

        /// <summary>
        /// Abspielrate ändern
        /// N-fache Geschwindigkeit bis langsamer
        /// </summary>
        public void ModifyRate(double dRateAdjust)
        {
            log.Info("Try to modify rate by " + dRateAdjust);
            if (m_MediaPosition != null && dRateAdjust != 0.0)
            {
                log.Debug("Try to get current rate");
                double dRate;
                if (m_MediaPosition.get_Rate(out dRate) == 0)
                {
                    double NewRate;
                    NewRate = (dRate + dRateAdjust);
                    this.SetRate(NewRate);
                }
            }
        }

        /// <summary>
        /// PlaybackRate, which ReloadVideoConfiguration reapplies, is updated only when the graph
        /// accepts the new rate.
        /// </summary>
        public void SetRate(double rate)
        {
            log.Info("Try to set rate by " + rate);
            if (m_MediaPosition != null && (m_MediaPosition.put_Rate(rate) >= 0))
            {
                PlaybackRate = rate;
            }
        }

        /// <summary>
        /// Erzeugung eines SnapShots und liefern des Pointers zurück
        /// </summary>
        private IntPtr SnapShot()
        {

            // Copies the grabber's buffered frame into new task memory that the caller must free.
            // GetCurrentBuffer is called first with a zero pointer to get the size, which must
            // equal m_ImageSize from SaveSizeInfo, and then again to copy. Returns IntPtr.Zero
            // when no grabber exists and throws on other failures.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Enter)");

            IntPtr ptrBuffer = IntPtr.Zero;
            int bufferSize = 0;
            int hr = 0;

            if (m_SampleGrabber == null)
            {
                log.Error("Der SampleGrabber ist nicht verbunden. Kann kein Bild erstellen");
                return IntPtr.Zero;
            }

            //Pufferung einrichten
            hr = m_SampleGrabber.SetBufferSamples(true);
            DsError.ThrowExceptionForHR(hr);
            hr = m_SampleGrabber.SetOneShot(false);
            DsError.ThrowExceptionForHR(hr);

            //Ermitteln der benötigten Puffergröße
            hr = m_SampleGrabber.GetCurrentBuffer(ref bufferSize, ptrBuffer);
            DsError.ThrowExceptionForHR(hr);

            if (bufferSize != m_ImageSize)
            {
                log.Error("Unexpected buffer size");
                throw new Exception("Unexpected buffer size");
            }


            /* Speicher für Puffer alloztieren */
            log.Debug("Allocate the buffer");
            ptrBuffer = Marshal.AllocCoTaskMem(bufferSize);

            hr = m_SampleGrabber.GetCurrentBuffer(ref bufferSize, ptrBuffer);

            DsError.ThrowExceptionForHR(hr);

            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Exit)");

            return ptrBuffer;
        }

        /// <summary>
        /// Ein Bitmap aus einem MemoryPointer erzeugen
        /// </summary>
        private Bitmap ImagePointerToBmp(IntPtr aImagePointer)
        {
            // The RGB24 buffer is stored bottom-up, and Rotate180FlipX amounts to a vertical flip
            // that turns it upright. The raw bitmap only wraps the buffer and is disposed here,
            // while the returned bitmap comes from the aspect-ratio scaling helper.
            log.Debug("Create Bitmap and convert to Pixelformat Format24bppRgb");
            using (Bitmap rawBitmap = new Bitmap(m_VideoWidth, m_VideoHeight, m_Stride, PixelFormat.Format24bppRgb, aImagePointer))
            {
                rawBitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
                return VideoAspectRatio.CreateBitmapWithTheResolutionToTheAspectRatio(rawBitmap, m_AspectRatio);
            }
        }

        /// <summary>
        /// Erzeugung eines SnapShots und liefern der Pixeldaten als Bitmap zurück
        /// </summary>
        public override System.Drawing.Bitmap GetSnapShot()
        {
            // Returns the current frame as a bitmap scaled to the aspect ratio, or null when no
            // grabber exists or conversion fails. The unmanaged buffer is always freed once the
            // bitmap has been produced.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            if (log.IsDebugEnabled) log.Debug(methodInfo.Name + " (Enter)");

            IntPtr ptrBuffer = this.SnapShot();
            if (ptrBuffer == IntPtr.Zero)
            {
                return null;
            }

            try
            {
                return this.ImagePointerToBmp(ptrBuffer);
            }
            catch (Exception exc)
            {
                log.Error(exc.ToString());
                return null;
            }
            finally
            {
                /* Speicher freigeben */
                Marshal.FreeCoTaskMem(ptrBuffer);
            }
        }

        #endregion Stuff you can not use EXCEPT if you know what you do

        /// <summary>
        /// Überprüfen, ob der Renderer bereits verbunden ist und falls ja, der
        /// Connection trennen und den angeschlossenen Filter mit allen
        /// downstream Filtern entfernen.
        /// </summary>
        private void RemoveFilterBranch(IPin aOutputPin)
        {
            // Removes everything downstream of aOutputPin: the filter connected to it is found,
            // each of its output pins is handled recursively, and the filter itself is removed
            // last, so the deepest filters leave the graph first. A failing ConnectedTo result is
            // raised as an exception.
            IPin pinTo;
            Marshal.ThrowExceptionForHR(aOutputPin.ConnectedTo(out pinTo));

            if (pinTo != null)
            {
                PinInfo pinToInfo = new PinInfo();
                Marshal.ThrowExceptionForHR(pinTo.QueryPinInfo(out pinToInfo));
                IBaseFilter filter = pinToInfo.filter;

                // Enum all the Pins on this Filter, looking for an Output pin

                IEnumPins pinEnum;
                DsError.ThrowExceptionForHR(filter.EnumPins(out pinEnum));


                IPin[] ppins = new IPin[1];
                IntPtr iFetched = Marshal.AllocCoTaskMem(4);
                try
                {
                    while (pinEnum.Next(ppins.Length, ppins, iFetched) == 0)
                    {
                        try
                        {
                            DirectShowLib.PinInfo pinInfo = new DirectShowLib.PinInfo();
                            if (ppins[0].QueryPinInfo(out pinInfo) == 0)
                            {
                                if (pinInfo.dir == PinDirection.Output) // zeichnet jeden ausgang des source filters
                                {
                                    RemoveFilterBranch(ppins[0]);
                                }
                            }
                        }
                        finally
                        {
                            Marshal.ReleaseComObject(ppins[0]);
                        }
                    }
                }
                finally
                {
                    Marshal.FreeCoTaskMem(iFetched);
                }

                m_GraphBuilder.RemoveFilter(filter);
            }

        }

        /// <summary>
        /// Writes the current graph to aFilePath through FilterGraphTools.
        /// </summary>
        public void SaveGraph(string aFilePath)
        {
            FilterGraphTools.SaveGraphFile(m_GraphBuilder, aFilePath);
        }
    }
}
