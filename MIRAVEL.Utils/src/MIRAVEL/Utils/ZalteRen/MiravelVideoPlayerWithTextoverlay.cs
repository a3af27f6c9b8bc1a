using System;
using System.Collections.Generic;
using MIRAVEL.Hardware.Interface.Ede;

namespace MIRAVEL.Utils.ZalteRen
{
    /// <summary>
    /// Baseclass of the players that can overlay the inspection texts onto the played video. The
    /// player builds the overlay filter into its graph (CreateAndInitTextOverlayFilter); this class
    /// hands the texts to the filter and updates it once per second of the video counter.
    /// </summary>
    public abstract class MiravelVideoPlayerWithTextoverlay : AbstractVideoPlayer, IVideoPlayerWithTextoverlay
    {
        /// <summary>
        /// Second of the video counter the overlay was last updated for.
        /// </summary>
        private long m_OverlaySecond = -1;

        protected MiravelVideoPlayerWithTextoverlay()
        {
            OnVideoCounter += VideoCounterChanged;
        }

        #region abstract members

        public abstract event VideoCounterEvent OnVideoCounter;

        public abstract EPlayState State { get; set; }

        /// <summary>
        /// Creates the overlay filter that suits the player and the current video.
        /// </summary>
        public abstract ITextOverlayFilter CreateTextOverlayFilter();

        public abstract void Pause();

        public abstract void TogglePlayPause();

        #endregion abstract members

        #region IVideoPlayerWithTextoverlay

        public bool DoTextoverlay { get; set; }

        public ITextStorage TextStorageBeforeInspection { get; set; }

        public ITextStorage TextStorageDuringInspection { get; set; }

        public IList<KeyValuePair<int, ITextStorage>> TextStorageDamageList { get; set; }

        public Func<long?, decimal?> GetFilmposDistance { get; set; }

        public ImageOverlayHelperParameter OverlayTextParameter { get; set; }

        /// <summary>
        /// The overlay filter of the current graph; null while there is none.
        /// </summary>
        protected ITextOverlayFilter TextOverlayFilter { get; private set; }

        /// <summary>
        /// Plays the playlist from its first video, with or without the text overlay.
        /// </summary>
        public bool InitAndPlay(List<miravelVideoFile> aPlaylist, bool aDoTextoverlay, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter = false)
        {
            DoTextoverlay = aDoTextoverlay;
            return Play(aPlaylist, aDisableDeinterlaceInMainConceptMPEG2DecoderFilter);
        }

        /// <summary>
        /// The station data changed: the overlay shows the current station again.
        /// </summary>
        public void OnStationDataChanged(object sender, EventArgs e)
        {
            if (IsOverlayActive)
            {
                TextOverlayFilter.RefreshCurrentStation(m_OverlaySecond);
            }
        }

        /// <summary>
        /// New texts for the time during the inspection; the overlay bitmap is built again.
        /// </summary>
        public void OnGisObjectDataChanged(ITextStorage aTextStorage)
        {
            TextStorageDuringInspection = aTextStorage;
            if (IsOverlayActive)
            {
                TextOverlayFilter.TextStorageDuringInspection = aTextStorage;
                TextOverlayFilter.RefreshDuringInspectionBitmap(m_OverlaySecond);
            }
        }

        /// <summary>
        /// Hands the texts to the overlay filter and initializes it for the size of the video
        /// (0 while the size is not known yet: the filter then takes its default size).
        /// </summary>
        public void InitOverlayTextFilter()
        {
            if (TextOverlayFilter == null || !TextOverlayFilter.IsValid)
            {
                return;
            }
            TextOverlayFilter.TextStorageBeforeInspection = TextStorageBeforeInspection;
            TextOverlayFilter.TextStorageDuringInspection = TextStorageDuringInspection;
            TextOverlayFilter.TextStorageDamageList = TextStorageDamageList;
            TextOverlayFilter.GetFilmposDistance = GetFilmposDistance;
            TextOverlayFilter.OverlayTextParameter = OverlayTextParameter;
            TextOverlayFilter.Init(Math.Max(0, m_VideoWidth), Math.Max(0, m_VideoHeight));
            m_OverlaySecond = -1;
        }

        /// <summary>
        /// Frees the overlay filter.
        /// </summary>
        public void DeInitOverlayTextFilter()
        {
            if (TextOverlayFilter != null)
            {
                TextOverlayFilter.Dispose();
                TextOverlayFilter = null;
            }
        }

        #endregion IVideoPlayerWithTextoverlay

        /// <summary>
        /// Replaces the overlay filter by a new one from CreateTextOverlayFilter and initializes it.
        /// </summary>
        protected void CreateAndInitTextOverlayFilter()
        {
            DeInitOverlayTextFilter();
            TextOverlayFilter = CreateTextOverlayFilter();
            InitOverlayTextFilter();
        }

        /// <summary>
        /// Frees what the player holds besides its graph: the overlay filter.
        /// </summary>
        protected void CloseAdditionalInferfaces()
        {
            DeInitOverlayTextFilter();
        }

        private bool IsOverlayActive
        {
            get { return DoTextoverlay && TextOverlayFilter != null && TextOverlayFilter.IsValid; }
        }

        /// <summary>
        /// The overlay is updated once for each new second of the video counter.
        /// </summary>
        private void VideoCounterChanged(long aMilliseconds)
        {
            long second = aMilliseconds / 1000;
            if (IsOverlayActive && second != m_OverlaySecond)
            {
                m_OverlaySecond = second;
                TextOverlayFilter.UpdateText(second);
            }
        }
    }
}
