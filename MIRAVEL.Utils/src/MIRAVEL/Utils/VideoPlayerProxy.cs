/*
 * Wraps a replaceable video player behind IVideoPlayer, so callers keep one object while the
 * player instance underneath can be rebuilt with another player type. The constructor picks a type
 * from configuration and builds the first player through the factory taken from the container.
 * SwitchPlayerIfActiveInConfig toggles between DirectShowPlayer and MediafoundationPlayer and
 * rebuilds through CreatePlayer, which carries event handlers and read-write settings across to
 * the new instance. Play, Goto, GotoOverall, Next, Previous, Stop, AddToPlaylist and
 * GetVideoLength retry on the new player when the first attempt returns false or throws, as long
 * as the switch flag in configuration is on. Many properties forward to the current player and
 * also keep a cached value that is returned while no player exists, and the finalizer stores the
 * type in use for the next start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using MIRAVEL.Common;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Utils.ZalteRen;

using Container = MIRAVEL.Common.Interface.Container.ContainerProvider;
using MIRAVEL.Hardware.Interface.Video;

using log4net;
using System.Reflection;

namespace MIRAVEL.Utils
{
    public class VideoPlayerProxy : IVideoPlayerProxy, IVideoPlayer
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region constructors
		
        /// <summary>
        /// aConfigValuePrefix is appended to each player-type configuration key and is also passed
        /// to the factory. This lets several proxies, for example one per video control, keep
        /// separate configured and last-used types.
        /// </summary>
        public VideoPlayerProxy(Control aVideoControl, string aConfigValuePrefix)
        {
            this.m_VideoControl = aVideoControl;
            this.m_ConfigValuePrefix = aConfigValuePrefix;
            m_HasDeinterlacefilter = false;
            m_HasYuvFilter = false;

            // The configured type is read under the type key plus prefix, with 0 cast to the enum
            // as the default. The value is kept in m_ConfigPlayertype for the whole life of the
            // proxy, and the Play methods and GetPlayerByKiasConfig compare against it.
            this.m_ConfigPlayertype = (EVideoplayerType)ConfigManager.GetValue(
                ConfigurationManager.Keys.Video.Player.ConfigVideoplayerType + m_ConfigValuePrefix, 0);

            m_CurrentPlayertype = m_ConfigPlayertype;

            // When no type is configured, the type stored by the finalizer under the last-used key
            // plus prefix is taken instead, with 1 cast to the enum as the default. The configured
            // field itself stays NotSet.
            if (m_CurrentPlayertype == EVideoplayerType.NotSet)
            {
                m_CurrentPlayertype = (EVideoplayerType)ConfigManager.GetValue(
                ConfigurationManager.Keys.Video.Player.LastUsedVideoplayerType + m_ConfigValuePrefix, 1);
            }

            // At this point m_CurrentPlayer is null and the event lists are empty. RemoveEvents
            // therefore loops over nothing, SetProperties returns without copying, and no old
            // player is disposed.
            CreatePlayer();
        }

        #endregion

        /// <summary>
        /// Falls back lazily to ConfigurationManager.Instance. The constructor already reads
        /// through this getter, so an instance assigned afterwards only affects later reads: the
        /// switch flag and the save in the finalizer.
        /// </summary>
        public IConfigurationManager ConfigManager
        {
            get
            {
                if (m_ConfigManager == null)
                {
                    m_ConfigManager = ConfigurationManager.Instance;
                }

                return m_ConfigManager;
            }

            set
            {
                m_ConfigManager = value;
            }
        }

        /// <summary>
        /// Forces a switch attempt and returns whichever player is current afterwards. When the
        /// switch flag is off, this is the unchanged existing instance.
        /// </summary>
        public IVideoPlayer SwitchPlayer()
        {
            SwitchPlayerIfActiveInConfig();
            
            return m_CurrentPlayer;
        }

        /// <summary>
        /// Returns the configuration flag, not whether a new player was built. A false result means
        /// nothing changed, and every caller uses it to skip its retry. A true result means
        /// CreatePlayer ran with the toggled type.
        /// </summary>
        private bool SwitchPlayerIfActiveInConfig()
        {
            if (log.IsDebugEnabled)
            {
                log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)");
            }

            // The switch flag has no prefix, so it applies to every proxy, and it defaults to true
            // when absent.
            bool playerSwitched = (bool)ConfigManager.GetValue(
                ConfigurationManager.Keys.Video.Player.DoSwitchPlayer, true);

            if (playerSwitched)
            {
                // Toggles between the two player types. If m_CurrentPlayertype was
                // DirectShowPlayer it becomes MediafoundationPlayer, and the reverse, so two
                // switches in a row return to the starting type, each time on a freshly created
                // instance.
                if (m_CurrentPlayertype == EVideoplayerType.DirectShowPlayer)
                {
                    m_CurrentPlayertype = EVideoplayerType.MediafoundationPlayer;
                }
                else if (m_CurrentPlayertype == EVideoplayerType.MediafoundationPlayer)
                {
                    m_CurrentPlayertype = EVideoplayerType.DirectShowPlayer;
                }
                else
                {
                    // Any other current type, such as NotSet or AnyPlayer, is replaced by
                    // DirectShowPlayer.
                    m_CurrentPlayertype = EVideoplayerType.DirectShowPlayer;
                }

                CreatePlayer();
            }

            if (log.IsDebugEnabled)
            {
                log.Debug(MethodInfo.GetCurrentMethod().Name + " (Exit)");
            }

            return playerSwitched;
        }

        /// <summary>
        /// Replaces the current player with a new one of m_CurrentPlayertype. The steps are ordered
        /// so that the old player is read from before it is disposed, and handlers are never
        /// attached to both players at once.
        /// </summary>
        private void CreatePlayer()
        {
            if (log.IsDebugEnabled)
            {
                log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter)");
            }

            // Detaches every recorded handler from the old player first, so events it raises while
            // being replaced or disposed no longer reach subscribers. If the factory call below
            // throws, the old player stays current but without those handlers.
            RemoveEvents();
            // The factory is resolved from the container on every switch and receives the same
            // video control and prefix that the constructor received.
            IVideoPlayer newPlayer = Container.GetInstance<IPlayerFactory>().CreatePlayer(m_CurrentPlayertype, m_VideoControl, m_ConfigValuePrefix);
            // Must run while m_CurrentPlayer still holds the old, undisposed player, because
            // SetProperties reads the values through this proxy's getters, which forward to
            // m_CurrentPlayer.
            SetProperties(newPlayer);

            if (m_CurrentPlayer != null)
            {
                // The old instance is disposed only after its settings were copied and before the
                // new one takes its place.
                m_CurrentPlayer.Dispose();
            }

            m_CurrentPlayer = newPlayer;
            // Reattaches the recorded handlers, now to the new instance, so subscribers keep
            // receiving events across a switch without subscribing again.
            AddEvents();

            if (log.IsDebugEnabled)
            {
                log.Debug(MethodInfo.GetCurrentMethod().Name + " (Exit)");
            }
        }

        #region interface implementation

        /// <summary>
        /// Plays a playlist with up to one fallback. If a type is configured other than AnyPlayer
        /// and the current type differs from it, one switch is made first. For example, configured
        /// DirectShowPlayer and current MediafoundationPlayer after an earlier fallback toggles
        /// back to DirectShowPlayer. If Play then returns false and switching is enabled, the same
        /// playlist and flag are played once more on the new player. Returns false when there is no
        /// player.
        /// </summary>
        public bool Play(List<miravelVideoFile> aPlaylist, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter = false)
        {
            if (log.IsDebugEnabled)
            {
                // aPlaylist.Count is read here and in the exit log, so the debug log requires a
                // non-null playlist.
                log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter) with the aPlaylist " + aPlaylist.Count);
            }

            bool isPlaying = false;

            if (m_CurrentPlayer != null)
            {
                if (m_ConfigPlayertype != EVideoplayerType.AnyPlayer && m_CurrentPlayertype != m_ConfigPlayertype)
                {
                    log.Debug("Coll SwitchPlayerIfActiveInConfig() because m_CurrentPlayertype != " + EVideoplayerType.AnyPlayer.ToString() + " && m_CurrentPlayertype != m_ConfigPlayertype");
                    SwitchPlayerIfActiveInConfig();
                }

                isPlaying = m_CurrentPlayer.Play(aPlaylist, aDisableDeinterlaceInMainConceptMPEG2DecoderFilter);

                if (!isPlaying)
                {
                    log.Debug("The Player " + m_CurrentPlayer.ToString() + " can't play the Playlist! Coll SwitchPlayerIfActiveInConfig()");

                    // The retry happens only when the switch actually ran. With the flag off, the
                    // first false result is returned as it is.
                    if (SwitchPlayerIfActiveInConfig())
                    {
                        log.Debug("New Player Name = " + m_CurrentPlayer.ToString());

                        isPlaying = m_CurrentPlayer.Play(aPlaylist, aDisableDeinterlaceInMainConceptMPEG2DecoderFilter);

                        if (!isPlaying)
                        {
                            log.Debug("Player " + m_CurrentPlayer.ToString() + " con't play the Playlist! All Player have playerros!");
                        }
                    }
                }
            }

            if (log.IsDebugEnabled)
            {
                log.Debug(MethodInfo.GetCurrentMethod().Name + " (Exit) with the aPlaylist " + aPlaylist.Count + " The Play methode return " + isPlaying);
            }

            return isPlaying;
        }

        /// <summary>
        /// Same pre-switch, play and single retry sequence as the playlist overload, applied to one
        /// file. aReUsePlayerSettings and the deinterlace flag are passed unchanged to both
        /// attempts.
        /// </summary>
        public bool Play(miravelVideoFile aVideoFile, bool aReUsePlayerSettings, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter = false)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug(MethodInfo.GetCurrentMethod().Name + " (Enter) with a aVideoFile =" + aVideoFile.ToString());
            }

            bool isPlaying = false;

            if (m_CurrentPlayer != null)
            {
                if (m_ConfigPlayertype != EVideoplayerType.AnyPlayer && m_CurrentPlayertype != m_ConfigPlayertype)
                {
                    log.Debug("Coll SwitchPlayerIfActiveInConfig() because m_CurrentPlayertype != " + EVideoplayerType.AnyPlayer.ToString() + " && m_CurrentPlayertype != m_ConfigPlayertype");
                    SwitchPlayerIfActiveInConfig();
                }
                isPlaying = m_CurrentPlayer.Play(aVideoFile, aReUsePlayerSettings, aDisableDeinterlaceInMainConceptMPEG2DecoderFilter);

                if (!isPlaying)
                {
                    log.Debug("The Player " + m_CurrentPlayer.ToString() + " can't play the Video! Coll SwitchPlayerIfActiveInConfig(). Videofile = " + aVideoFile.Filename);

                    if (SwitchPlayerIfActiveInConfig())
                    {
                        log.Debug("New Player Name = " + m_CurrentPlayer.ToString());

                        isPlaying = m_CurrentPlayer.Play(aVideoFile, aReUsePlayerSettings, aDisableDeinterlaceInMainConceptMPEG2DecoderFilter);

                        if (!isPlaying)
                        {
                            log.Debug("Player " + m_CurrentPlayer.ToString() + " con't play the Video! All Player have playererros!");
                        }
                    }
                }

            }

            if (log.IsDebugEnabled)
            {
                log.Debug(MethodInfo.GetCurrentMethod().Name + " (Exit) with a aVideoFile =" + aVideoFile.ToString());
            }

            return isPlaying;
        }

        /// <summary>
        /// Adapts the current player's Previous to the parameterless Func&lt;bool&gt; expected by
        /// DoPossiblePlayerSwitch. It reads m_CurrentPlayer at call time, so the retry after a
        /// switch reaches the new instance.
        /// </summary>
        private bool PreviousInternal()
        {
            return m_CurrentPlayer.Previous();
        }

        /// <summary>
        /// Goes to the previous entry, retrying once on a switched player.
        /// </summary>
        public bool Previous()
        {
            return DoPossiblePlayerSwitch(PreviousInternal, () =>
            {
                // Runs between the switch and the retry. While the position is below the playlist
                // count, it moves the new player's PlaylistPosition one step forward before
                // Previous is retried. For example, with 3 entries at position 1, the position
                // becomes 2 and Previous is then called.
                if (m_CurrentPlayer.PlaylistPosition < m_CurrentPlayer.Playlist.Count)
                {
                    m_CurrentPlayer.PlaylistPosition++;
                }
            });
        }

        /// <summary>
        /// Forwards directly. The index is not checked here, and nothing happens without a player.
        /// </summary>
        public void RemoveFromPlayist(int aIndex)
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.RemoveFromPlayist(aIndex);
            }
        }

        /// <summary>
        /// Set-only here: the value goes to the current player if there is one and is always kept
        /// in m_AspectRatio.
        /// </summary>
        public VideoAspectRatio.Relation? AspectRatio
        {
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.AspectRatio = value;
                }

                m_AspectRatio = value;
            }
        }

        /// <summary>
        /// Read-only. Without a player it returns the readonly field that the constructor set to
        /// false.
        /// </summary>
        public bool HasDeinterlacefilter
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.HasDeinterlacefilter;
                }
                else
                {
                    return m_HasDeinterlacefilter;
                }
            }
        }

        public bool HasYUVFilter
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.HasYUVFilter;
                }
                else
                {
                    return m_HasYuvFilter;
                }
            }
        }

        /// <summary>
        /// Shows the pattern used by most settings below: the getter prefers the live player and
        /// falls back to the cached field, and the setter writes both. A value set before any
        /// player exists is therefore still returned by the getter.
        /// </summary>
        public bool IsFullScreen
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.IsFullScreen;
                }
                else
                {
                    return m_IsFullScreen;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.IsFullScreen = value;
                }

                m_IsFullScreen = value;
            }
        }

        /// <summary>
        /// Not cached: without a player the getter returns 0 and the setter discards the value.
        /// OverallTime, Playlist, PlaylistPosition and Videofile behave the same way, with 0 or
        /// null as the fallback.
        /// </summary>
        public long MaxTime
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.MaxTime;
                }
                else
                {
                    return 0L;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.MaxTime = value;
                }
            }
        }

        public long OverallTime
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.OverallTime;
                }
                else
                {
                    return 0L;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.OverallTime = value;
                }
            }
        }

        public double PlaybackRate
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.PlaybackRate;
                }
                else
                {
                    return m_PlaybackRate;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.PlaybackRate = value;
                }

                m_PlaybackRate = value;
            }
        }

        /// <summary>
        /// Returns the player's own list object, so changes made by the caller to the returned list
        /// affect the player directly. Returns null without a player.
        /// </summary>
        public List<miravelVideoFile> Playlist
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.Playlist;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.Playlist = value;
                }
            }
        }

        public int PlaylistPosition
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.PlaylistPosition;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.PlaylistPosition = value;
                }
            }
        }

        public DecoderInfo PreferredH264Decoder
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.PreferredH264Decoder;
                }
                else
                {
                    return m_PreferredH264Decoder;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.PreferredH264Decoder = value;
                }

                m_PreferredH264Decoder = value;
            }
        }

        public DecoderInfo PreferredMPEG1Decoder
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.PreferredMPEG1Decoder;
                }
                else
                {
                    return m_PreferredMPEG1Decoder;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.PreferredMPEG1Decoder = value;
                }

                m_PreferredMPEG1Decoder = value;
            }
        }

        public string PreferredMPEG1DecoderFilterName
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.PreferredMPEG1DecoderFilterName;
                }
                else
                {
                    return m_PreferredMPEG1DecoderFilterName;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.PreferredMPEG1DecoderFilterName = value;
                }

                m_PreferredMPEG1DecoderFilterName = value;
            }
        }

        public DecoderInfo PreferredMPEG2Decoder
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.PreferredMPEG2Decoder;
                }
                else
                {
                    return m_PreferredMPEG2Decoder;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.PreferredMPEG2Decoder = value;
                }

                m_PreferredMPEG2Decoder = value;
            }
        }

        public DecoderInfo PreferredMPEG4Decoder
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.PreferredMPEG4Decoder;
                }
                else
                {
                    return m_PreferredMPEG4Decoder;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.PreferredMPEG4Decoder = value;
                }

                m_PreferredMPEG4Decoder = value;
            }
        }

        public string PreferredUnknownDecoderClassId
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.PreferredUnknownDecoderClassId;
                }
                else
                {
                    return m_PreferredUnknownDecoderClassId;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.PreferredUnknownDecoderClassId = value;
                }

                m_PreferredUnknownDecoderClassId = value;
            }
        }

        /// <summary>
        /// Setting State is forwarded like any other setting. The Goto and GotoOverall methods
        /// below read it to decide whether to pause again after a switch.
        /// </summary>
        public EPlayState State
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.State;
                }
                else
                {
                    return m_State;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.State = value;
                }

                m_State = value;
            }
        }

        public bool UseAudio
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.UseAudio;
                }
                else
                {
                    return m_UseAudio;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.UseAudio = value;
                }

                m_UseAudio = value;
            }
        }

        public bool UseDeinterlacefilter
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.UseDeinterlacefilter;
                }
                else
                {
                    return m_UseDeinterlacefilter;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.UseDeinterlacefilter = value;
                }

                m_UseDeinterlacefilter = value;
            }
        }

        public int UseDeinterlacefilterWMF
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.UseDeinterlacefilterWMF;
                }
                else
                {
                    return m_UseDeinterlacefilterWMF;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.UseDeinterlacefilterWMF = value;
                }

                m_UseDeinterlacefilterWMF = value;
            }
        }

        public EMPEG2Splitter UseMPEG2Splitter
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.UseMPEG2Splitter;
                }
                else
                {
                    return m_UseMPEG2Splitter;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.UseMPEG2Splitter = value;
                }

                m_UseMPEG2Splitter = value;
            }
        }

        public bool UseSampleGrabber
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.UseSampleGrabber;
                }
                else
                {
                    return m_UseSampleGrabber;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.UseSampleGrabber = value;
                }

                m_UseSampleGrabber = value;
            }
        }

        public bool UseYUVFilter
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.UseYUVFilter;
                }
                else
                {
                    return m_UseYuvFilter;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.UseYUVFilter = value;
                }

                m_UseYuvFilter = value;
            }
        }

        public miravelVideoFile Videofile
        {
            get
            {
                if (m_CurrentPlayer != null)
                {
                    return m_CurrentPlayer.Videofile;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.Videofile = value;
                }
            }
        }

        /// <summary>
        /// Each add subscribes the handler to the current player and records it in a list, and each
        /// remove does both in reverse. The list is what lets CreatePlayer move handlers to a new
        /// player. Adding the same handler twice records it twice and subscribes it twice, and one
        /// remove takes away one of each.
        /// </summary>
        public event VideoCounterEvent OnVideoCounter
        {
            add
            {
                // objectLock serialises add and remove across all six events, so a list is not
                // changed by two subscribers at the same time.
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnVideoCounter += value;
                    }

                    m_VideoCounterEvents.Add(value);
                }
            }
            remove
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnVideoCounter -= value;
                    }

                    m_VideoCounterEvents.Remove(value);
                }
            }
        }

        public event SampleEvent OnSampleBitmap
        {
            add
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnSampleBitmap += value;
                    }

                    m_SampleBitmapEvents.Add(value);
                }
            }
            remove
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnSampleBitmap -= value;
                    }

                    m_SampleBitmapEvents.Remove(value);
                }
            }
        }

        public event StopEvent OnVideoFinished
        {
            add
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnVideoFinished += value;
                    }

                    m_StopEvents.Add(value);
                }
            }
            remove
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnVideoFinished -= value;
                    }

                    m_StopEvents.Remove(value);
                }
            }
        }

        public event VideoPlaybackrateEvent OnVideoPlaybackateChanged
        {
            add
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnVideoPlaybackateChanged += value;
                    }

                    m_PlaybackrateEvents.Add(value);
                }
            }
            remove
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnVideoPlaybackateChanged -= value;
                    }

                    m_PlaybackrateEvents.Remove(value);
                }
            }
        }

        public event StartEvent OnVideoStarted
        {
            add
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnVideoStarted += value;
                    }

                    m_StartEvents.Add(value);
                }
            }
            remove
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnVideoStarted -= value;
                    }

                    m_StartEvents.Remove(value);
                }
            }
        }

        public event VideoStatusEvent OnVideoStatusChanged
        {
            add
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnVideoStatusChanged += value;
                    }

                    m_VideoStatusEvents.Add(value);
                }
            }
            remove
            {
                lock (objectLock)
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.OnVideoStatusChanged -= value;
                    }

                    m_VideoStatusEvents.Remove(value);
                }
            }
        }

        /// <summary>
        /// Copies every property declared on IVideoPlayer that has both a getter and a setter from
        /// the proxy to newPlayer, matching them by name. DecoderInfo-typed properties are skipped,
        /// so the new player keeps the decoder preferences its own construction gave it.
        /// </summary>
        private void SetProperties(IVideoPlayer newPlayer)
        {
            // With no previous player there is nothing to carry over. This is the path taken by
            // the constructor.
            if (m_CurrentPlayer == null)
            {
                return;
            }

            // The source is the proxy rather than m_CurrentPlayer directly. Each read goes through
            // the forwarding getters above, which still hit the old player at this point.
            PropertyIndexer oldObj = new PropertyIndexer(this);
            PropertyIndexer newObj = new PropertyIndexer(newPlayer);

            // typeof(IVideoPlayer) limits the copy to the members declared on that interface, not
            // on the proxy class or IVideoPlayerProxy.
            foreach (PropertyInfo prp in typeof(IVideoPlayer).GetProperties())
            {
                if (prp.CanWrite && prp.CanRead && prp.PropertyType != typeof(DecoderInfo))
                {
                    newObj[prp.Name] = oldObj[prp.Name];
                }
            }
        }

        /// <summary>
        /// Unsubscribes every recorded handler from m_CurrentPlayer, one list per event. A handler
        /// recorded twice is removed twice, matching how it was added.
        /// </summary>
        private void RemoveEvents()
        {
            foreach (VideoStatusEvent oneEvent in m_VideoStatusEvents)
            {
                m_CurrentPlayer.OnVideoStatusChanged -= oneEvent;
            }

            foreach (StartEvent oneEvent in m_StartEvents)
            {
                m_CurrentPlayer.OnVideoStarted -= oneEvent;
            }

            foreach (StopEvent oneEvent in m_StopEvents)
            {
                m_CurrentPlayer.OnVideoFinished -= oneEvent;
            }

            foreach (VideoCounterEvent oneEvent in m_VideoCounterEvents)
            {
                m_CurrentPlayer.OnVideoCounter -= oneEvent;
            }

            foreach (VideoPlaybackrateEvent oneEvent in m_PlaybackrateEvents)
            {
                m_CurrentPlayer.OnVideoPlaybackateChanged -= oneEvent;
            }

            foreach (SampleEvent oneEvent in m_SampleBitmapEvents)
            {
                m_CurrentPlayer.OnSampleBitmap -= oneEvent;
            }
        }

        /// <summary>
        /// Subscribes every recorded handler to m_CurrentPlayer, which at this point is the newly
        /// created player. It mirrors RemoveEvents list for list.
        /// </summary>
        private void AddEvents()
        {
            foreach (VideoStatusEvent oneEvent in m_VideoStatusEvents)
            {
                m_CurrentPlayer.OnVideoStatusChanged += oneEvent;
            }

            foreach (StartEvent oneEvent in m_StartEvents)
            {
                m_CurrentPlayer.OnVideoStarted += oneEvent;
            }

            foreach (StopEvent oneEvent in m_StopEvents)
            {
                m_CurrentPlayer.OnVideoFinished += oneEvent;
            }

            foreach (VideoCounterEvent oneEvent in m_VideoCounterEvents)
            {
                m_CurrentPlayer.OnVideoCounter += oneEvent;
            }

            foreach (VideoPlaybackrateEvent oneEvent in m_PlaybackrateEvents)
            {
                m_CurrentPlayer.OnVideoPlaybackateChanged += oneEvent;
            }

            foreach (SampleEvent oneEvent in m_SampleBitmapEvents)
            {
                m_CurrentPlayer.OnSampleBitmap += oneEvent;
            }
        }

        /// <summary>
        /// Playername, Playertype and IsConfigmode forward without a null check, so they require a
        /// current player.
        /// </summary>
        public string Playername
        {
            get
            {
                return m_CurrentPlayer.Playername;
            }
        }

        public int Playertype
        {
            get
            {
                return m_CurrentPlayer.Playertype;
            }
        }

        public bool IsConfigmode
        {
            get
            {
                return m_CurrentPlayer.IsConfigmode;
            }
            set
            {
                m_CurrentPlayer.IsConfigmode = value;
            }
        }

        /// <summary>
        /// If adding throws, it switches and adds the same list to the new player. An exception
        /// from that second attempt is not caught here. With switching disabled, the caught
        /// exception is thrown again.
        /// </summary>
        public void AddToPlaylist(List<String> aPlaylist)
        {
            try
            {
                if (m_CurrentPlayer != null)
                {
                    m_CurrentPlayer.AddToPlaylist(aPlaylist);
                }
            }
            catch (Exception ex)
            {
                if (SwitchPlayerIfActiveInConfig())
                {
                    if (m_CurrentPlayer != null)
                    {
                        m_CurrentPlayer.AddToPlaylist(aPlaylist);
                    }
                }
                else
                {
                    throw ex;
                }
            }
        }

        public void ChangeVideoWindow(Rectangle aClientRectangle)
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.ChangeVideoWindow(aClientRectangle);
            }
        }

        public void Close()
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.Close();
            }
        }

        /// <summary>
        /// Disposes the current player but keeps the reference. The type in use is not saved here;
        /// that happens only in the finalizer.
        /// </summary>
        public void Dispose()
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.Dispose();
            }
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the proxy. It disposes the current player and
        /// then writes the type in use under the last-used key plus prefix. The constructor reads
        /// that value back when the configured type is NotSet, so a fallback made in one run
        /// becomes the starting type of the next.
        /// </summary>
        ~VideoPlayerProxy()
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.Dispose();
            }

            m_CurrentPlayer = null;
            ConfigManager.SetValue(ConfigurationManager.Keys.Video.Player.LastUsedVideoplayerType + m_ConfigValuePrefix, (int)m_CurrentPlayertype);
        }

        /// <summary>
        /// aWithOffset is passed through unchanged. Without a player the position is 0.
        /// </summary>
        public long GetCurrentPosition(bool aWithOffset)
        {
            if (m_CurrentPlayer != null)
            {
                return m_CurrentPlayer.GetCurrentPosition(aWithOffset);
            }
            else
            {
                return 0L;
            }
        }

        public long GetPlayTime()
        {
            if (m_CurrentPlayer != null)
            {
                return m_CurrentPlayer.GetPlayTime();
            }
            else
            {
                return 0L;
            }
        }

        public Bitmap GetSnapShot()
        {
            if (m_CurrentPlayer != null)
            {
                return m_CurrentPlayer.GetSnapShot();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards without a null check, so it requires a current player.
        /// </summary>
        public List<string> GetUsedFilters()
        {
            return m_CurrentPlayer.GetUsedFilters();
        }

        public string GetVideoformat()
        {
            if (m_CurrentPlayer != null)
            {
                return m_CurrentPlayer.GetVideoformat();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// GetVideobitrate, GetVideoHeight and GetVideoWidth return -1 without a player. This is
        /// kept apart from a real 0 reported by a player.
        /// </summary>
        public int GetVideobitrate()
        {
            if (m_CurrentPlayer == null)
            {
                return -1;
            }

            return m_CurrentPlayer.GetVideobitrate();
        }

        public int GetVideoHeight()
        {
            if (m_CurrentPlayer == null)
            {
                return -1;
            }

            return m_CurrentPlayer.GetVideoHeight();
        }

        public int GetVideoWidth()
        {
            if (m_CurrentPlayer == null)
            {
                return -1;
            }

            return m_CurrentPlayer.GetVideoWidth();
        }

        public string GetVideoformatAndComputeAspectRatio(bool aComputeAspectRatio)
        {
            if (m_CurrentPlayer != null)
            {
                return m_CurrentPlayer.GetVideoformatAndComputeAspectRatio(aComputeAspectRatio);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The two overloads adapt Goto to the Func shapes taken by DoPossiblePlayerSwitch. The
        /// method group passed in Goto(int) selects the int version by its delegate type.
        /// </summary>
        private bool GotoInternal(int aPercent)
        {
            return m_CurrentPlayer.Goto(aPercent);
        }

        private bool GotoInternal(long aMiliseconds, bool aIsRelative)
        {
            return m_CurrentPlayer.Goto(aMiliseconds, aIsRelative);
        }

        /// <summary>
        /// Jumps to a percentage, with one switch and retry on failure and no extra step between
        /// them.
        /// </summary>
        public bool Goto(int aPercent)
        {
            return DoPossiblePlayerSwitch(GotoInternal, aPercent, null);
        }

        /// <summary>
        /// Seeks within the current item by milliseconds, absolute or relative. On failure and
        /// after a switch, the target is turned into an absolute value and applied through
        /// GotoOverall on the new player.
        /// </summary>
        public bool Goto(long aMiliseconds, bool aIsRelative)
        {
            bool gotoSuccess = false;

            if (m_CurrentPlayer != null)
            {
                // The position and state are captured before the first attempt, because after a
                // switch they would come from the new player.
                long currentPosition = m_CurrentPlayer.GetCurrentPosition(true);

                EPlayState m_PreviousPlaystate = m_CurrentPlayer.State;

                gotoSuccess = m_CurrentPlayer.Goto(aMiliseconds, aIsRelative);

                if (!gotoSuccess)
                {
                    if (SwitchPlayerIfActiveInConfig())
                    {
                        if (aIsRelative)
                        {
                            // A relative jump is added to the captured position. For example,
                            // captured 10000 plus 5000 gives 15000 for the new player. An absolute
                            // request is used as it is.
                            currentPosition += aMiliseconds;
                        }
                        else
                        {
                            currentPosition = aMiliseconds;
                        }

                        // Passes false for aIsRelative because the target was already made
                        // absolute above.
                        gotoSuccess = m_CurrentPlayer.GotoOverall(currentPosition, false);

                        // Restores a paused state on the new player. Pause is called only on this
                        // fallback path, not when the first Goto succeeds.
                        if (m_PreviousPlaystate == EPlayState.Paused)
                        {
                            m_CurrentPlayer.Pause();
                        }

                    }
                }
            }

            return gotoSuccess;
        }

        public bool GotoOverall(int aPercent)
        {
            // Reads State without a null check, so this overload requires a current player.
            EPlayState m_PreviousPlayMode = m_CurrentPlayer.State;

            bool isSucess = DoPossiblePlayerSwitch(GotoOverallInternal, aPercent, null);

            // Pause is called after any paused start whose target is below 100, whether or not a
            // switch happened. For example, paused at 50 calls Pause, while paused at 100 does
            // not.
            if (m_PreviousPlayMode == EPlayState.Paused)
            {
                if (aPercent < 100)
                {
                    m_CurrentPlayer.Pause();
                }
            }

            return isSucess;
        }

        private bool GotoOverallInternal(int aPercent)
        {
            return m_CurrentPlayer.GotoOverall(aPercent);
        }

        private bool GotoOverallInternal(long aMiliseconds, bool aIsRelative)
        {
            return m_CurrentPlayer.GotoOverall(aMiliseconds, aIsRelative);
        }

        /// <summary>
        /// Absolute or relative overall seek, with one switch and retry on failure and no step
        /// between them.
        /// </summary>
        public bool GotoOverall(long aMiliseconds, bool aIsRelative)
        {
            return DoPossiblePlayerSwitch(GotoOverallInternal, aMiliseconds, aIsRelative, null);
        }

        public long GetOverallTime(int aPercent)
        {
            if (m_CurrentPlayer != null)
            {
                return m_CurrentPlayer.GetOverallTime(aPercent);
            }

            return 0L;
        }

        /// <summary>
        /// An exception triggers one switch and one retry, whose exception is not caught. Returns 0
        /// without a player or when switching is disabled.
        /// </summary>
        public long GetVideoLength(string aFilename)
        {
            if (m_CurrentPlayer != null)
            {
                try
                {
                    return m_CurrentPlayer.GetVideoLength(aFilename);
                }
                catch (Exception)
                {
                    if (SwitchPlayerIfActiveInConfig())
                    {
                        return m_CurrentPlayer.GetVideoLength(aFilename);
                    }
                }
            }

            return 0L;
        }

        public void InitPlayer(string aConfigValuePrefix, bool aInitForFollowingVideo)
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.InitPlayer(aConfigValuePrefix, aInitForFollowingVideo);
            }
        }

        public void ModifyRate(double dRateAdjust)
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.ModifyRate(dRateAdjust);
            }
        }

        /// <summary>
        /// Shared retry logic. It calls the function; on false it switches, runs the callback, and
        /// calls the function again. If that also fails it switches once more, which with two types
        /// returns to the original type on a new instance. The result is false without a player.
        /// This overload invokes the callback without a null check, so callers must pass one.
        /// </summary>
        private bool DoPossiblePlayerSwitch(Func<bool> aPlayerFunction, Action aCallbackBetweenSwitch)
        {
            bool success = false;

            if (m_CurrentPlayer != null)
            {
                success = aPlayerFunction.Invoke();

                if (!success)
                {
                    if (SwitchPlayerIfActiveInConfig())
                    {
                        // Runs after the new player exists and before the retry, so the callback
                        // sees the new player through m_CurrentPlayer.
                        aCallbackBetweenSwitch.Invoke();

                        success = aPlayerFunction.Invoke();

                        if (!success)
                        {
                            // The result of this second switch is ignored, and the method still
                            // returns false.
                            SwitchPlayerIfActiveInConfig();
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Same sequence as the parameterless overload, for functions taking an int. Here the
        /// callback may be null.
        /// </summary>
        private bool DoPossiblePlayerSwitch(Func<int, bool> aPlayerFunction, int aPlayerParameter, Action aCallbackBetweenSwitch)
        {
            bool success = false;

            if (m_CurrentPlayer != null)
            {
                success = aPlayerFunction.Invoke(aPlayerParameter);

                if (!success)
                {
                    if (SwitchPlayerIfActiveInConfig())
                    {
                        if (aCallbackBetweenSwitch != null)
                        {
                            aCallbackBetweenSwitch.Invoke();
                        }

                        success = aPlayerFunction.Invoke(aPlayerParameter);

                        if (!success)
                        {
                            SwitchPlayerIfActiveInConfig();
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Same sequence for functions taking a long and a bool, as used by GotoOverall(long,
        /// bool). The callback may be null.
        /// </summary>
        private bool DoPossiblePlayerSwitch(Func<long, bool, bool> aPlayerFunction, long aLongPlayerParameter, bool aBoolPlayerParameter, Action aCallbackBetweenSwitch)
        {
            bool success = false;

            if (m_CurrentPlayer != null)
            {
                success = aPlayerFunction.Invoke(aLongPlayerParameter, aBoolPlayerParameter);

                if (!success)
                {
                    if (SwitchPlayerIfActiveInConfig())
                    {
                        if (aCallbackBetweenSwitch != null)
                        {
                            aCallbackBetweenSwitch.Invoke();
                        }

                        success = aPlayerFunction.Invoke(aLongPlayerParameter, aBoolPlayerParameter);

                        if (!success)
                        {
                            SwitchPlayerIfActiveInConfig();
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Adapts the current player's Next for DoPossiblePlayerSwitch, reading m_CurrentPlayer at
        /// call time.
        /// </summary>
        private bool NextInternal()
        {
            return m_CurrentPlayer.Next();
        }

        /// <summary>
        /// Requires a current player and a non-null playlist, because both are read before any null
        /// check.
        /// </summary>
        public bool Next()
        {
            // At the last entry it returns false without calling the player, so this case never
            // triggers a switch. For example, with a count of 3 and position 2, it returns false.
            if ((m_CurrentPlayer.PlaylistPosition + 1) == m_CurrentPlayer.Playlist.Count)
            {
                return false;
            }

            return DoPossiblePlayerSwitch(NextInternal, () =>
            {
                // Between the switch and the retry, moves the new player's position back one step
                // while it is above 0. For example, position 1 becomes 0 before Next is retried.
                if (m_CurrentPlayer.PlaylistPosition > 0)
                {
                    m_CurrentPlayer.PlaylistPosition--;
                }
            });
        }

        public void Pause()
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.Pause();
            }
        }

        public void SaveGraph(string aFilePath)
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.SaveGraph(aFilePath);
            }
        }

        /// <summary>
        /// The two-argument overload passes false for overlaid text. Both overloads return false
        /// without a player.
        /// </summary>
        public bool SaveSnapShot(string aFilename, string aFileExtension)
        {
            return m_CurrentPlayer != null && m_CurrentPlayer.SaveSnapShot(aFilename, aFileExtension, false);
        }

        public bool SaveSnapShot(string aFilename, string aFileformat, bool aWithOverlayedText = false)
        {
            return m_CurrentPlayer != null && m_CurrentPlayer.SaveSnapShot(aFilename, aFileformat, aWithOverlayedText);
        }

        public void SetRate(double rate)
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.SetRate(rate);
            }
        }

        public void ShowFilterPins(string aFilterName)
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.ShowFilterPins(aFilterName);
            }
        }

        public void ShowFilterPropertyPage(string aFilterName)
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.ShowFilterPropertyPage(aFilterName);
            }
        }

        public void StartFrameStep()
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.StartFrameStep();
            }
        }

        public bool StepToNextFrame()
        {
            return m_CurrentPlayer != null && m_CurrentPlayer.StepToNextFrame();
        }

        /// <summary>
        /// On a failed stop and a successful switch, it emulates a stop on the new player by
        /// seeking to the start and pausing. The result of that seek is returned, not the result of
        /// Pause.
        /// </summary>
        public bool Stop()
        {
            bool gotoSuccess = false;

            if (m_CurrentPlayer != null)
            {
                gotoSuccess = m_CurrentPlayer.Stop();

                if (!gotoSuccess)
                {
                    if (SwitchPlayerIfActiveInConfig())
                    {
                        gotoSuccess = m_CurrentPlayer.GotoOverall(0L, false);
                        m_CurrentPlayer.Pause();
                    }
                }
            }

            return gotoSuccess;
        }

        public void StopFrameStep()
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.StopFrameStep();
            }
        }

        public void ToggleMute()
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.ToggleMute();
            }
        }

        public void TogglePlayPause()
        {
            if (m_CurrentPlayer != null)
            {
                m_CurrentPlayer.TogglePlayPause();
            }
        }

        #endregion

        /// <summary>
        /// Held only by the event accessors. RemoveEvents and AddEvents read the lists without
        /// taking it.
        /// </summary>
        private readonly object objectLock = new object();
        /// <summary>
        /// One list per event records every subscribed handler, so CreatePlayer can detach handlers
        /// from the old player and attach them to the new one.
        /// </summary>
        private readonly IList<VideoCounterEvent> m_VideoCounterEvents = new List<VideoCounterEvent>();
        private readonly IList<SampleEvent> m_SampleBitmapEvents = new List<SampleEvent>();
        private readonly IList<StopEvent> m_StopEvents = new List<StopEvent>();
        private readonly IList<VideoPlaybackrateEvent> m_PlaybackrateEvents = new List<VideoPlaybackrateEvent>();
        private readonly IList<StartEvent> m_StartEvents = new List<StartEvent>();
        private readonly IList<VideoStatusEvent> m_VideoStatusEvents = new List<VideoStatusEvent>();

        /// <summary>
        /// The control that every created player receives from the factory, and the same one on
        /// each switch.
        /// </summary>
        private readonly Control m_VideoControl;

        private IConfigurationManager m_ConfigManager;
        /// <summary>
        /// The instance all forwarding goes to. It is null only until the constructor's
        /// CreatePlayer finishes, and it is replaced only inside CreatePlayer.
        /// </summary>
        private IVideoPlayer m_CurrentPlayer;

        private VideoAspectRatio.Relation? m_AspectRatio;
        /// <summary>
        /// Suffix for the player-type configuration keys, also passed to the factory. The
        /// DoSwitchPlayer key does not use it.
        /// </summary>
        private readonly string m_ConfigValuePrefix;
        private readonly bool m_HasDeinterlacefilter;
        private readonly bool m_HasYuvFilter;
        private bool m_IsFullScreen;

        private double m_PlaybackRate;
        private DecoderInfo m_PreferredH264Decoder;
        private DecoderInfo m_PreferredMPEG1Decoder;
        private string m_PreferredMPEG1DecoderFilterName;
        private DecoderInfo m_PreferredMPEG2Decoder;
        private DecoderInfo m_PreferredMPEG4Decoder;
        private string m_PreferredUnknownDecoderClassId;

        private EPlayState m_State;

        private bool m_UseAudio;
        private bool m_UseDeinterlacefilter;
        private int m_UseDeinterlacefilterWMF;

        private EMPEG2Splitter m_UseMPEG2Splitter;

        private bool m_UseSampleGrabber;
        private bool m_UseYuvFilter;
        /// <summary>
        /// The type used to build m_CurrentPlayer. SwitchPlayerIfActiveInConfig changes it just
        /// before calling CreatePlayer, and the finalizer saves it.
        /// </summary>
        private EVideoplayerType m_CurrentPlayertype;
        /// <summary>
        /// The type read from configuration at construction. AnyPlayer switches off the pre-switch
        /// made in Play and GetPlayerByKiasConfig.
        /// </summary>
        private EVideoplayerType m_ConfigPlayertype;

        /// <summary>
        /// Exposes the live instance. Callers holding it directly do not follow later switches,
        /// unlike callers using the proxy.
        /// </summary>
        public IVideoPlayer CurrentPlayer
        {
            get
            {
                return m_CurrentPlayer;
            }
        }

        /// <summary>
        /// Applies the same pre-switch as the Play methods, without playing anything, and returns
        /// the current player. When the switch flag is off, the type stays unchanged.
        /// </summary>
        public IVideoPlayer GetPlayerByKiasConfig()
        {
            if (m_ConfigPlayertype != EVideoplayerType.AnyPlayer && m_CurrentPlayertype != m_ConfigPlayertype)
            {
                log.Debug("Coll SwitchPlayerIfActiveInConfig() because m_CurrentPlayertype != " + EVideoplayerType.AnyPlayer.ToString() + " && m_CurrentPlayertype != m_ConfigPlayertype");
                SwitchPlayerIfActiveInConfig();
            }

            return m_CurrentPlayer;
        }
    }
}
