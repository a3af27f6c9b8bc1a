using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Video
{
    public interface ICoVideoHardwareConfig
    {
        /// <summary>
        /// Is called by IVdeoDetailDialog when the dialog hide event is called 
        /// </summary>
        void OnClosingConfiguration();

        /// <summary>
        /// Is called by IVdeoDetailDialog when the dialog show event is called 
        /// </summary>
        void OnShowingConfiguration();

        /// <summary>
        /// Open the config dialog of the matching device type.
        /// </summary>
        void ShowCaptureDeviceConfigDialog();

        void ShowRecorderDeviceConfigDialog();

        void ShowObserverDeviceConfigDialog();

        /// <summary>
        /// Callback – Vom Config-Detail-Dialog beim closing zur VM-Bearbeitung 
        /// </summary>
        void ShowDeviceConfigDialog(IEdeDetailDialog aDetailDialog);
    }
}
