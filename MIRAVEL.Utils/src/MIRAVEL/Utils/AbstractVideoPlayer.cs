using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Utils.ZalteRen;

namespace MIRAVEL.Utils
{
    /// <summary>
    /// Baseclass for playing a video with DirectShow.The video can be stopped, played backwards or forwards.
    /// </summary>
    public abstract class AbstractVideoPlayer
    {
        #region Events

        /// <summary>
        /// This fires from the PlaybackRate setter every time a value is set, even if it is
        /// unchanged. Setting m_PlaybackRate directly, as Play(List) does, does not fire it.
        /// </summary>
        public event VideoPlaybackrateEvent OnVideoPlaybackateChanged;

        #endregion Events

        #region Members

        /// <summary>
        /// Logging
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        //ConfigurationManager
        private IConfigurationManager m_ConfigManager = ConfigurationManager.Instance;

        /// <summary>
        /// Current playlistposition
        /// </summary>
        protected int m_PlaylistPosition = -1;

        /// <summary>
        /// Current playing video
        /// </summary>
        protected miravelVideoFile m_Videofile = new miravelVideoFile();

        /// <summary>
        /// Remains of length "m_MaxTime"
        /// </summary>
        protected long m_OverallTime = 0;

        /// <summary>
        /// Saves the current playlist
        /// </summary>
        protected List<miravelVideoFile> m_Playlist = new List<miravelVideoFile>();

        /// <summary>
        /// Current playback rate
        /// </summary>
        protected double m_PlaybackRate = 1;

        /// <summary>
        /// Width of the Videobitmap
        /// </summary>
        protected int m_VideoWidth = -1;

        /// <summary>
        /// Height of the Videobitmap
        /// </summary>
        protected int m_VideoHeight = -1;

        /// <summary>
        /// Saves the Option UseSampleGrab for the following Videoplayer
        /// Use the Samplegrabber
        /// </summary>
        public bool m_UseSampleGrabber = false;

        /// <summary>
        /// Saves the Option UseYUVFilter for the following Videoplayer
        /// Use the YUVFilter
        /// Only valid for Mpeg2 videos. Avi Videos don't need and use this filter
        /// </summary>
        public bool m_UseYUVFilter = false;

        /// <summary>
        /// Saves the Option m_UseDeinterlacefilter for the following Videoplayer
        /// Use the deinterlace filter
        /// </summary>
        public bool m_UseDeinterlacefilter = false;

        /// <summary>
        /// Use the following deinterlacefilter
        /// 
        /// 0 = Intern
        /// 1 = Intel Advanced
        /// 2 = Intel Generell
        /// 3 = ATI
        /// 4 = nVidia
        /// <see cref="InitPlayer"/>
        /// </summary>
        public int m_UseDeinterlacefilterWMF = 0;

        /// <summary>
        /// Flag for configmode, only used for the profilanalysis
        /// </summary>
        private bool m_InConfigmode = false;

        /// <summary>
        /// Should we use Audio?
        /// </summary>
        public bool m_UseAudio;

        /// <summary>
        /// Should we use the following Mpeg2Splitter? 
        /// 
        ///<see cref="InitPlayer"/>
        /// </summary>
        public EMPEG2Splitter m_UseMPEG2Splitter;

        /// <summary>
        /// Max end time of the playlist in ms
        /// </summary>
        protected long m_MaxTime;

        //Member for saveing Snapshot
        private Encoder m_Encoder;
        /// <summary>
        /// These are built lazily by MyEncoderParameters and then reused for every snapshot.
        /// </summary>
        private EncoderParameter m_EncoderParameter;
        EncoderParameters m_EncoderParameters;

        #endregion Members

        #region Methods

        /// <summary>
        /// Gets the Length of a videofile in MilliSeconds
        /// </summary>
        /// <param name="aFilename"></param>
        /// <returns>Returns -1 in case of error</returns>
        public abstract long GetVideoLength(string aFilename);

        /// <summary>
        /// Starts the Play-method
        /// </summary>
        /// <param name="aVideoFile"></param>
        /// <param name="aReUsePlayerSettings"></param>
        /// <param name="aDisableDeinterlaceInMainConceptMPEG2DecoderFilter"></param>
        /// <returns></returns>
        public abstract bool Play(miravelVideoFile aVideoFile, bool aReUsePlayerSettings, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter = false);

        /// <summary>
        /// Returns the current videoimage in a bitmap
        /// </summary>
        /// <returns></returns>
        public abstract Bitmap GetSnapShot();

        #region Properties

        /// <summary>
        /// Use the Samplegrabber
        /// </summary>
        public bool UseSampleGrabber
        {
            get
            {
                return m_UseSampleGrabber;
            }

            set
            {
                m_UseSampleGrabber = value;
            }
        }

        /// <summary>
        /// Use the YUVFilter
        /// Only valid for Mpeg2 videos. Avi Videos don't need and use this filter
        /// </summary>
        public bool UseYUVFilter
        {
            get
            {
                return m_UseYUVFilter;
            }

            set
            {
                m_UseYUVFilter = value;
            }
        }

        /// <summary>
        /// Use the deinterlacefilter
        /// </summary>
        public bool UseDeinterlacefilter
        {
            get
            {
                return m_UseDeinterlacefilter;
            }

            set
            {
                m_UseDeinterlacefilter = value;
            }
        }

        /// <summary>
        ///Use the WMF deinterlacefilter
        ///0 = Intern
        ///1 = Intel Advanced
        ///2 = Intel Generell
        ///3 = ATI
        ///4 = nVidia
        /// </summary>
        public int UseDeinterlacefilterWMF
        {
            get
            {
                return m_UseDeinterlacefilterWMF;
            }

            set
            {
                m_UseDeinterlacefilterWMF = value;
            }
        }

        /// <summary>
        /// Configmode for deinterlace
        /// </summary>
        public bool IsConfigmode
        {
            get
            {
                return m_InConfigmode;
            }

            set
            {
                m_InConfigmode = value;
            }
        }

        /// <summary>
        /// Use Audio or not
        /// </summary>
        public bool UseAudio
        {
            get
            {
                return m_UseAudio;
            }

            set
            {
                m_UseAudio = value;
            }
        }

        /// <summary>
        /// Use the Sonic or the MainConcept-Filter
        /// </summary>
        public EMPEG2Splitter UseMPEG2Splitter
        {
            get
            {
                return m_UseMPEG2Splitter;
            }

            set
            {
                m_UseMPEG2Splitter = value;
            }
        }

        /// <summary>
        /// Initializes the DirectShow-Player. Should be used once
        /// </summary>
        /// <param name="aConfigValuePrefix"></param>
        public virtual void InitPlayer(string aConfigValuePrefix, bool aInitForFollowingVideo)
        {
            // Reads the player options from configuration; the key is the option name followed by
            // aConfigValuePrefix.
            if (log.IsDebugEnabled) log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");

            m_UseSampleGrabber = (bool)m_ConfigManager.GetValue("MIRAVEL.DirectShow.UseSampleGrabber" + aConfigValuePrefix, true);
            m_UseYUVFilter = (bool)m_ConfigManager.GetValue("MIRAVEL.DirectShow.UseYUVFilter" + aConfigValuePrefix, true);
            m_UseDeinterlacefilter = (bool)m_ConfigManager.GetValue("MIRAVEL.DirectShow.UseDeinterlacefilter" + aConfigValuePrefix, false);
            m_UseDeinterlacefilterWMF = (int)m_ConfigManager.GetValue("MIRAVEL.DirectShow.UseDeinterlacefilterWMF" + aConfigValuePrefix, 0);
            m_UseAudio = (bool)m_ConfigManager.GetValue("MIRAVEL.DirectShow.UseAudio" + aConfigValuePrefix, false);
            // The stored configuration value is cast straight to EMPEG2Splitter, so it has to
            // unbox as that enum type.
            m_UseMPEG2Splitter = (EMPEG2Splitter)m_ConfigManager.GetValue("MIRAVEL.DirectShow.UseMPEG2Splitter" + aConfigValuePrefix, EMPEG2Splitter.None);

            // For ".Profilanalyse", the sample grabber is always on and YUV, deinterlace, audio
            // and the MPEG2 splitter are always off, whatever the configuration says.
            // m_UseDeinterlacefilterWMF is not overridden.
            if (aConfigValuePrefix == ".Profilanalyse")
            {
                m_UseSampleGrabber = true;
                m_UseYUVFilter = false;
                m_UseDeinterlacefilter = false;
                m_UseAudio = false;
                m_UseMPEG2Splitter = EMPEG2Splitter.None;
            }

            if (log.IsDebugEnabled) log.Debug(MethodBase.GetCurrentMethod().Name + " (Exit)");
        }

        /// <summary>
        /// Remain time of the serialisation from current time to end
        /// </summary>
        public long OverallTime
        {
            get { return m_OverallTime; }
            set { m_OverallTime = value; }
        }

        /// <summary>
        /// Max time of the serialisation in ms
        /// </summary>
        public long MaxTime
        {
            get { return m_MaxTime; }
            set { m_MaxTime = value; }
        }

        /// <summary>
        /// Currently played videofile
        /// </summary>
        public miravelVideoFile Videofile
        {
            get { return m_Videofile; }
            set { m_Videofile = value; }
        }

        /// <summary>
        /// Can be set to allow playing playlists
        /// </summary>
        public List<miravelVideoFile> Playlist
        {
            get { return m_Playlist; }
            set { m_Playlist = value; }
        }

        /// <summary>
        /// Current/set PlaybackRate. Plz "Start" after setting the playbackrate
        /// </summary>
        public double PlaybackRate
        {
            get
            {
                return m_PlaybackRate;
            }
            set
            {
                m_PlaybackRate = value;
                if (OnVideoPlaybackateChanged != null)
                {
                    log.Debug("Send event \"OnVideoPlaybackateChanged\" New value " + m_PlaybackRate.ToString());
                    OnVideoPlaybackateChanged(this);
                }
            }
        }

        /// <summary>
        /// Returns the videobitrate
        /// </summary>
        /// <returns></returns>
        public int GetVideobitrate()
        {
            // Returns -1 when there is no video, its Length is 0, the file is missing or the file
            // has no bytes, so that the division below never divides by zero.
            if (m_Videofile == null)
            {
                return -1;
            }
            if (m_Videofile.Length == 0)
            {
                return -1;
            }
            if (!System.IO.File.Exists(m_Videofile.Filename))
            {
                return -1;
            }
            FileInfo info = new FileInfo(m_Videofile.Filename);
            if (info.Length == 0)
            {
                return -1;
            }

            double _Length = info.Length;

            //Calc video bitrate
            double _Videolength_ms = m_Videofile.Length / 1000.0;

            // Bits per second, minus 2%. Example: 50,000,000 bytes over 100,000 ms gives
            // 50e6*8/100 = 4,000,000, then *0.98 = 3,920,000.
            double bitrate = _Length * 8 / _Videolength_ms * 98 / 100;

            // Rounds to the nearest 100,000 bit/s, so 3,920,000 becomes 3,900,000.
            return (int)(Math.Round(bitrate / 100000) * 100000);
        }

        /// <summary>
        /// Returns Height of the Videobitmap
        /// </summary>
        public int GetVideoHeight()
        {
            return m_VideoHeight;
        }

        /// <summary>
        /// Returns Width of the Videobitmap
        /// </summary>
        public int GetVideoWidth()
        {
            return m_VideoWidth;
        }

        #endregion Properties

        #region Playlist methods

        /// <summary>
        /// Add the following fiels to the playlist
        /// </summary>
        /// <param name="aPlaylist"></param>
        public void AddToPlaylist(List<string> aPlaylist)
        {
            miravelVideoFile lastvideo = null;


            if (m_Playlist.Count > 0)
            {
                // New files carry on the timeline from where the last video in the current
                // playlist ends.
                lastvideo = m_Playlist[m_Playlist.Count - 1];
            }

            foreach (string _Video in aPlaylist)
            {
                miravelVideoFile VideoFile = new miravelVideoFile();
                VideoFile.Filename = _Video;
                if (lastvideo == null)
                {
                    VideoFile.BeginnCounter = 0;
                    // GetVideoLength is expected to return seconds here. Example: a 90 s clip that
                    // follows one ending at 60000 ms gets BeginnCounter 60000 and EndCounter
                    // 150000.
                    VideoFile.EndCounter = 1000 * GetVideoLength(VideoFile.Filename); // *1000 in milliseconds
                }
                else
                {
                    VideoFile.BeginnCounter = lastvideo.EndCounter;
                    VideoFile.EndCounter = VideoFile.BeginnCounter + 1000 * GetVideoLength(VideoFile.Filename);	// *1000 in milliseconds
                }
                m_Playlist.Add(VideoFile);
                lastvideo = VideoFile;

            }
            SetTimeValuesFromPlaylist();
        }

        /// <summary>
        /// Update Max Time and overall time from playlist
        /// </summary>
        protected void SetTimeValuesFromPlaylist()
        {
            // OverallTime adds up each video's own span, while MaxTime takes the latest end. The
            // two differ when the timeline has gaps or overlaps.
            m_OverallTime = GetOverallTime(m_Playlist);
            m_MaxTime = GetMaxEndTime(m_Playlist);
        }

        /// <summary>
        /// Returns the total/latest end time   
        /// </summary>
        /// <param name="aPlaylist"></param>
        /// <returns></returns>
        private long GetMaxEndTime(List<miravelVideoFile> aPlaylist)
        {
            long MaxTime = 0;

            foreach (miravelVideoFile _Video in aPlaylist)
            {
                if (_Video.EndCounter > MaxTime)
                {
                    MaxTime = _Video.EndCounter;
                }
            }
            log.Debug("Return GetMaxEndTime " + MaxTime.ToString());
            return MaxTime;
        }

        /// <summary>
        /// Returns the given percentage of the overall playingtime (ms) of the playlist
        /// </summary>
        /// <param name="aPercent"></param>
        /// <returns></returns>
        public long GetOverallTime(int aPercent)
        {
            // Example: an overall time of 200000 ms and aPercent 25 gives 50000. The
            // multiplication happens before the integer division, so precision is not lost first.
            return (GetOverallTime(m_Playlist) * aPercent) / 100;
        }

        /// <summary>
        /// Returns overall time (ms) from a playlist
        /// </summary>
        /// <param name="aPlaylist"></param>
        /// <returns></returns>
        protected long GetOverallTime(List<miravelVideoFile> aPlaylist)
        {
            long time = 0;

            foreach (miravelVideoFile _Video in aPlaylist)
            {
                time += _Video.EndCounter - _Video.BeginnCounter;
            }
            log.Info("Overalltime of the playlist " + time.ToString() + " ms");
            return time;
        }

        /// <summary>
        /// Removes a video on the playlist
        /// </summary>
        /// <param name="aIndex"></param>
        public void RemoveFromPlayist(int aIndex)
        {
            // A negative index is not filtered out, and RemoveAt throws for it. m_PlaylistPosition
            // is not adjusted after a removal.
            if (aIndex < m_Playlist.Count)
            {
                m_Playlist.RemoveAt(aIndex);
            }
        }

        /// <summary>
        /// Converts a list of files into a playlist with times
        /// </summary>
        /// <param name="aPlaylist"></param>
        private void ConvertPlaylist(List<string> aPlaylist)
        {
            m_Playlist.Clear();
            AddToPlaylist(aPlaylist);
        }

        /// <summary>
        /// Plays a playlist, starting with its first video
        /// </summary>
        /// <param name="aPlaylist"></param>
        public bool Play(List<miravelVideoFile> aPlaylist, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter = false)
        {
            if (log.IsDebugEnabled) log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter) with the aPlaylist " + aPlaylist.Count.ToString());
            bool bResult = false;

            // The caller's list is kept by reference, not copied, so the EndCounter fill-in below
            // also changes the caller's objects.
            m_Playlist = aPlaylist;
            m_PlaylistPosition = 0;
            // m_PlaybackRate is set directly, so OnVideoPlaybackateChanged is not raised.
            m_PlaybackRate = 1;

            if (log.IsDebugEnabled)
            {
                log.Debug("Found " + aPlaylist.Count.ToString() + " videos in Playlist");
                foreach (miravelVideoFile _Video in aPlaylist)
                {
                    log.Debug("Video in playlist " + _Video.Filename + " from " + _Video.BeginnCounter.ToString()
                        + " to " + _Video.EndCounter.ToString() + " ms");
                }
            }
            //Calc Playlist was with endtime = 0
            foreach (miravelVideoFile _Video in aPlaylist)
            {
                // Only entries with no end time and an existing file get an EndCounter. That end
                // is BeginnCounter plus the length in seconds times 1000.
                if (_Video.EndCounter == 0 && System.IO.File.Exists(_Video.Filename))
                {
                    _Video.EndCounter = GetVideoLength(_Video.Filename) * 1000 + _Video.BeginnCounter;
                }
            }
            SetTimeValuesFromPlaylist();

            //Playing only the first file in the playlist, other can be played too by calling "Next"
            if (m_Playlist.Count > m_PlaylistPosition)
            {
                miravelVideoFile _VideoFile = m_Playlist[m_PlaylistPosition];

                // If the first file is missing, the method returns false and does not try the next
                // entry.
                if (System.IO.File.Exists(_VideoFile.Filename))
                {
                    bResult = Play(_VideoFile, false, aDisableDeinterlaceInMainConceptMPEG2DecoderFilter);
                }
            }

            if (log.IsDebugEnabled) log.Debug(MethodBase.GetCurrentMethod().Name + " (Exit) with the aPlaylist " + aPlaylist.Count.ToString());
            return bResult;
        }

        /// <summary>
        /// Play the previous video in the playlist
        /// </summary>
        /// <returns></returns>
        public bool Previous()
        {
            m_PlaylistPosition--;

            // This assumes m_Playlist is not null. The position is clamped back to 0, so calling
            // this again at the start never goes below 0.
            if (m_Playlist != null && m_PlaylistPosition < 0)
            {
                log.Info("Playlistposition < 0. Can't step");
                m_PlaylistPosition = 0;
                return false;
            }
            // The result of Play is ignored, so true is returned even when playback fails.
            Play(m_Playlist[m_PlaylistPosition], true, false);

            return true;
        }
        /// <summary>
        /// Play the next video in the playlist
        /// </summary>
        /// <returns></returns>
        public bool Next()
        {
            m_PlaylistPosition++;
            // At the end, the position is clamped to Count - 1. For an empty list that is -1.
            if (m_Playlist != null && m_PlaylistPosition >= m_Playlist.Count)
            {
                log.Info("Playlistposition > " + m_Playlist.Count.ToString() + ". Can't step");
                m_PlaylistPosition = m_Playlist.Count - 1;
                return false;
            }
            return Play(m_Playlist[m_PlaylistPosition], true, false);
        }

        /// <summary>
        /// Find the videofile in playlist with the right time
        /// </summary>
        /// <param name="aMiliseconds"></param>
        /// <returns></returns>
        protected miravelVideoFile FindVideofile(long aMiliseconds)
        {
            miravelVideoFile FoundVideo = null;
            foreach (miravelVideoFile _Video in m_Playlist)
            {
                // The borders count as inside. A time equal to one video's end and the next
                // video's start matches the earlier video, because the loop returns the first hit.
                if (_Video.BeginnCounter <= aMiliseconds)
                {
                    if (_Video.EndCounter >= aMiliseconds)
                    {
                        FoundVideo = _Video;
                        break;
                    }
                }
            }
            return FoundVideo;
        }

        #endregion Playlist methods

        /// <summary>
        /// Saves the SnapShot
        /// </summary>
        /// <param name="aFilename"></param>
        /// <returns></returns>
        public bool SaveSnapShot(String aFilename, string aFileExtension = "", bool aWithOverlayedText = false)
        {
            if (log.IsDebugEnabled) log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");
            //Create Encoder for saving JPG
            ImageCodecInfo aImageCodecInfo = null;
            if (String.IsNullOrEmpty(aFileExtension))
            {
                aFileExtension = ".jpg";
            }
            string _SnapshotknipSuffix = Path.GetExtension(aFilename);
            string ConverterdFilename = "";


            // With no extension, aFileExtension is appended; otherwise it replaces the existing
            // one. So "a.txt" saved as ".png" becomes "a.png".
            if (string.IsNullOrEmpty(_SnapshotknipSuffix))
            {
                ConverterdFilename = aFilename + aFileExtension;
            }
            else
            {
                ConverterdFilename = Path.ChangeExtension(aFilename, aFileExtension);
            }
            // Only the codec choice is made case-insensitive; the file name keeps the case the
            // caller gave.
            aFileExtension = aFileExtension.ToLower(CultureInfo.InvariantCulture);

            switch (aFileExtension)
            {
                case ".jpg":
                    aImageCodecInfo = GetEncoderInfo("image/jpeg");
                    break;
                case ".bmp":
                    aImageCodecInfo = GetEncoderInfo("image/bmp");
                    break;
                case ".png":
                    aImageCodecInfo = GetEncoderInfo("image/png");
                    break;
                // An unknown extension is encoded as JPEG but keeps its own extension in the file
                // name.
                default:
                    aImageCodecInfo = GetEncoderInfo("image/jpeg");
                    break;
            }
            //Check encoder
            if (aImageCodecInfo == null)
            {
                log.Error("aImageCodecInfo is null");
                return false;
            }
            try
            {
                // The snapshot bitmap is disposed once it has been saved. An exception from
                // GetSnapShot, the overlay or Save leads to a return of false.
                using (Bitmap aBitmap = GetSnapShot())
                {
                    if (aBitmap == null)
                    {
                        return false;
                    }
                    if (aWithOverlayedText)
                    {
                        PlaceInTheOverlayedTextIntoTheBitmap(aBitmap);
                    }
                    log.Debug("Save bitmap \"" + ConverterdFilename + "\"");
                    aBitmap.Save(ConverterdFilename, aImageCodecInfo, MyEncoderParameters);
                }
            }
            catch (System.Exception ex)
            {
                log.Error(ex.ToString());
                return false;
            }
            if (log.IsDebugEnabled) log.Debug(MethodBase.GetCurrentMethod().Name + " (Exit)");
            return true;
        }

        /// <summary>
        /// Does nothing by default; subclasses override it to draw text before the image is saved.
        /// </summary>
        public virtual void PlaceInTheOverlayedTextIntoTheBitmap(Bitmap aBitmap)
        {

        }

        /// <summary>
        /// Helper method to get information about encoder
        /// </summary>
        /// <param name="mimeType"></param>
        /// <returns></returns>
        protected static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        /// <summary>
        /// Helper method for encoding
        /// </summary>
        protected EncoderParameters MyEncoderParameters
        {
            get
            {
                // Built once per player. Quality 100 applies to every format, and an encoder that
                // does not support this parameter may ignore it.
                if (m_EncoderParameters == null)
                {
                    //We have to set the quality
                    m_EncoderParameters = new EncoderParameters(1);
                    m_Encoder = System.Drawing.Imaging.Encoder.Quality;
                    m_EncoderParameter = new EncoderParameter(m_Encoder, (long)100);
                    m_EncoderParameters.Param[0] = m_EncoderParameter;
                }
                return m_EncoderParameters;
            }
        }

        public int PlaylistPosition
        {
            get
            {
                return m_PlaylistPosition;
            }
            // This is not range-checked against the playlist; Next and Previous will index from
            // whatever value is set here.
            set
            {
                m_PlaylistPosition = value;
            }
        }

        #region Dispose

        /// <summary>
        /// Closes the player
        /// </summary>
        public virtual void Close()
        {
            // Only the current video is reset. The playlist, the position and the times are kept.
            m_Videofile = new miravelVideoFile();

        }

        #endregion Dispose

        #endregion Methods
    }
}
