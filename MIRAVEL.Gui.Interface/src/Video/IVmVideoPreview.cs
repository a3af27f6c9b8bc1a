/*
 * Main preview view-model: links to the preview and info panel views, a recorder preview flag, and
 * resize and screen-mode handlers.
 */
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.Interface.Video
{
    public interface IVmVideoPreview : IVideoMachineBase
    {
        IViVideoPreview View { get; set; }
        IViVideoInfoPanel ViewVideoInfoPanel { get; set; }

        bool RecorderPreviewInMainWindowEnabled { get; set; }

        void OnResize();

        void OnClickLivevideoToNormalScreen();

        void OnDoubleClickInLivevideo();

        void OnClickShowEdeControlInFullScreenModus();
    }
}
