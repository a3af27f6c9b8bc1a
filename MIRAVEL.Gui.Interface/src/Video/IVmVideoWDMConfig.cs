/*
 * WDM view-model that adds calls to open the capture device's input, property and resolution
 * dialogs.
 */
namespace MIRAVEL.Gui.Interface.Video
{
    public interface IVmVideoWDMConfig : IVmVideoDetailDialog
    {
        void CaptureDeviceShowVideoInputDialog();

        void CaptureDeviceShowPropertyDialog();

        void CaptureDeviceShowResolutionDialog();
    }
}
