/*
 * Declares the contracts of the video playback layer. These cover DirectShow filter wrappers with
 * validity, error text and pins, and a player that plays playlists, seeks by percent or
 * milliseconds, changes rate, takes snapshots and raises events. They also cover a factory that
 * builds a player of a given type on a WinForms control, a text-overlay extension and a proxy that
 * switches players. The delegates and enums are the event signatures and option values these
 * members use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DirectShowLib;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Utils.ZalteRen
{
    /// <summary>
    /// IsValid and ErrorString report whether the wrapped BaseFilter can be used and, if not, why.
    /// </summary>
    public interface IibakFilter
    {
        bool IsValid { get; }
        string ErrorString { get; }
        string FriendlyName { get; }
        Guid GUID { get; }
        IBaseFilter BaseFilter { get; }
    }

    public interface IibakFilterInOut : IibakFilter
    {
        IPin PinInput { get; }
        IPin PinOutput { get; }
        IPin VideoPinOutput { get; }

        void UpdatePins();
    }

    public interface IVideoPlayer
    {
        VideoAspectRatio.Relation? AspectRatio { set; }
        bool HasDeinterlacefilter { get; }
        bool HasYUVFilter { get; }
        bool IsFullScreen { get; set; }
        /// <summary>
        /// OverallTime is the playlist-wide time that GotoOverall works against, as the example on
        /// GotoOverall shows.
        /// </summary>
        long MaxTime { get; set; }
        long OverallTime { get; set; }
        double PlaybackRate { get; set; }
        List<miravelVideoFile> Playlist { get; set; }
        int PlaylistPosition { get; set; }
        DecoderInfo PreferredH264Decoder { get; set; }
        DecoderInfo PreferredMPEG1Decoder { get; set; }
        string PreferredMPEG1DecoderFilterName { get; set; }
        DecoderInfo PreferredMPEG2Decoder { get; set; }
        DecoderInfo PreferredMPEG4Decoder { get; set; }
        string PreferredUnknownDecoderClassId { get; set; }
        EPlayState State { get; set; }
        bool UseAudio { get; set; }
        bool UseDeinterlacefilter { get; set; }
        int UseDeinterlacefilterWMF { get; set; }
        bool IsConfigmode { get; set; }
        EMPEG2Splitter UseMPEG2Splitter { get; set; }
        bool UseSampleGrabber { get; set; }
        bool UseYUVFilter { get; set; }
        miravelVideoFile Videofile { get; set; }

        event VideoCounterEvent OnVideoCounter;

        event StopEvent OnVideoFinished;

        event VideoPlaybackrateEvent OnVideoPlaybackateChanged;

        event StartEvent OnVideoStarted;

        event VideoStatusEvent OnVideoStatusChanged;

        event SampleEvent OnSampleBitmap;

        void AddToPlaylist(List<string> aPlaylist);

        void ChangeVideoWindow(Rectangle aClientRectangle);

        void Close();

        void Dispose();

        long GetCurrentPosition(bool aWithOffset);

        long GetPlayTime();

        Bitmap GetSnapShot();

        List<string> GetUsedFilters();

        string GetVideoformat();

        int GetVideobitrate();

        int GetVideoHeight();

        int GetVideoWidth();

        string GetVideoformatAndComputeAspectRatio(bool aComputeAspectRatio);

        /// <summary>
        /// The overloads differ by argument count: one int means a percent, while a long plus
        /// aIsRelative means milliseconds.
        /// </summary>
        bool Goto(int aPercent);

        bool Goto(long aMiliseconds, bool aIsRelative);

        /// <summary>
        ///     Makes a jump relative to the files that are in the playlist.
        ///     (e.g. OverallTime = 2*60 Min, First file in playlist 30min, second file 60 min.
        ///     GotoOverall([0%-50%]) -> Goto 0% - 50% of file one in playlist (0 - 15min)
        ///     GotoOverall([50%-100%]) -> Goto 0% - 100% of file two in playlist (15min - 30min).
        /// </summary>
        /// <param name="aPercent"></param>
        /// <returns></returns>
        bool GotoOverall(int aPercent);

        bool GotoOverall(long aMiliseconds, bool aIsRelative);

        long GetOverallTime(int aPercent);

        long GetVideoLength(string aFilename);

        void InitPlayer(string aConfigValuePrefix, bool aInitForFollowingVideo);

        void ModifyRate(double dRateAdjust);

        bool Next();

        void Pause();

        /// <summary>
        /// Optional-parameter defaults are copied into each call site at compile time, so changing
        /// false here takes effect only once callers are rebuilt.
        /// </summary>
        bool Play(List<miravelVideoFile> aPlaylist, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter = false);

        bool Play(miravelVideoFile aVideoFile, bool aReUsePlayerSettings, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter = false);

        bool Previous();

        void RemoveFromPlayist(int aIndex);

        void SaveGraph(string aFilePath);

        bool SaveSnapShot(string aFilename, string aFileformat = "", bool aWithOverlayedText = false);

        void SetRate(double rate);

        void ShowFilterPins(string aFilterName);

        void ShowFilterPropertyPage(string aFilterName);

        void StartFrameStep();

        bool StepToNextFrame();

        bool Stop();

        void StopFrameStep();

        void ToggleMute();

        void TogglePlayPause();

        string Playername { get; }

        int Playertype { get; }
    }

    public interface IPlayerFactory
    {
        /// <summary>
        /// aConfigValuePrefix defaults to an empty string, matching the prefix argument that
        /// InitPlayer takes.
        /// </summary>
        IVideoPlayer CreatePlayer(EVideoplayerType aPlayertype, Control aVideoControl, string aConfigValuePrefix = "");
    }

    public interface IVideoPlayerWithTextoverlay
    {
        bool InitAndPlay(List<miravelVideoFile> aPlaylist, bool aDoTextoverlay, bool aDisableDeinterlaceInMainConceptMPEG2DecoderFilter = false);

        bool DoTextoverlay { get; set; }

        MIRAVEL.Hardware.Interface.Ede.ITextStorage TextStorageBeforeInspection { get; set; }

        MIRAVEL.Hardware.Interface.Ede.ITextStorage TextStorageDuringInspection { get; set; }

        /// <summary>
        /// This is the same IList type as ITextOverlayFilter.TextStorageDamageList, so the list
        /// passes between the two without a copy. Its int keys are the seconds that
        /// MiravelHappyTimeVideoOverlay.UpdateText matches against.
        /// </summary>
        IList<KeyValuePair<int, MIRAVEL.Hardware.Interface.Ede.ITextStorage>> TextStorageDamageList { get; set; }

        /// <summary>
        /// Both input and result are nullable, and the property itself may hold null, so callers
        /// must handle all three cases.
        /// </summary>
        Func<long?, decimal?> GetFilmposDistance { get; set; }

        /// <summary>
        /// Typed as the class ImageOverlayHelperParameter, not the IImageOverlayHelperParameter
        /// interface that ITextOverlayFilter and IImageOverlayHelper use.
        /// </summary>
        ImageOverlayHelperParameter OverlayTextParameter { get; set; }

        void OnStationDataChanged(object sender, EventArgs e);

        void OnGisObjectDataChanged(MIRAVEL.Hardware.Interface.Ede.ITextStorage aTextStorage);

        void InitOverlayTextFilter();

        void DeInitOverlayTextFilter();
    }

    /// <summary>
    /// Extends IVideoPlayer, so a proxy stands in wherever a player is expected, while
    /// CurrentPlayer exposes the player behind it.
    /// </summary>
    public interface IVideoPlayerProxy : IVideoPlayer
    {
        IVideoPlayer CurrentPlayer { get; }

        IVideoPlayer SwitchPlayer();

        IVideoPlayer GetPlayerByKiasConfig();
    }

    /// <summary>
    /// Carries the position in milliseconds, the same unit that Goto(long, bool) takes.
    /// </summary>
    public delegate void VideoCounterEvent(long aMilliseconds);

    public delegate void StartEvent(object aSender);

    public delegate void StopEvent(object aSender);

    public delegate void VideoPlaybackrateEvent(object aSender);

    public delegate void VideoStatusEvent(object aSender);

    public delegate void SampleEvent(double aSampleTime, Bitmap aBitmap);

    /// <summary>
    /// Members without values count on from Stopped = 0: Paused 1, Running 2, Init 3,
    /// InitForNextFilm 4, Exiting 5, Abort 6. Inserting one shifts every later value.
    /// </summary>
    public enum EPlayState { Stopped = 0, Paused, Running, Init, InitForNextFilm, Exiting, Abort };

    public enum EVideoplayerType
    {
        AnyPlayer = 0,
        /// <summary>
        /// NotSet is an alias of AnyPlayer and both are 0, so a switch cannot list both as cases,
        /// and ToString on 0 may return either name.
        /// </summary>
        NotSet = AnyPlayer,
        DirectShowPlayer = 1,
        MediafoundationPlayer = 2
    }

    public enum EMPEG2Splitter
    {
        /// <summary>
        /// None is 0, which makes it the default value of an unset EMPEG2Splitter field.
        /// </summary>
        None = 0,
        MPEG2Splitter = 1,
        MPEG2Demultiplexer = 2,
    }
}
