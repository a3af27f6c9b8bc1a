using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// this interface makes dialog box controllable like resolution and props of videoclient
    /// </summary>
    public interface IVideoDialogs
    {
        /// <summary>
        /// For positioning Overlays
        /// </summary>
        int VideoWidth { get; }
        /// <summary>
        /// Size and bit depth of the current video, in pixels and bits per pixel.
        /// </summary>
        int VideoHeight { get; }
        int VideoBitCount { get; }

        /// <summary>
        /// method to check if the option is currently available
        /// </summary>
        bool CanShowVideoInputDialog { get; }

        /// <summary>
        /// shows the "Video Inputs" CaptureDevice dialog box
        /// </summary>
        void ShowVideoInputDialog();

        /// <summary>
        /// method to check if the option is currently available
        /// </summary>
        bool CanShowPropertyDialog { get; }

        /// <summary>
        /// shows the "Video Props." CaptureDevice dialog box
        /// </summary>
        void ShowPropertyDialog();

        /// <summary>
        /// method to check if the option is currently available
        /// </summary>
        bool CanShowResolutionDialog { get; }

        /// <summary>
        /// shows the "Videoclient resolution/colordepth/standard" CaptureDevice dialog box
        /// </summary>
        void ShowResolutionDialog();

        /// <summary>
        /// video standard to use with videoclients
        /// </summary>
        EVideoNorm VideoNorm { get; set; }
    }
}
