using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// View model for observer device setup.
    /// </summary>
    public interface IVmVideoHardwareConfigObserver : IVideoMachineBase
    {
        IViVdeoHardwareConfigObserver ViewObserver { get; set; }

        /// <summary>
        /// Versucht die Observer-Hardware einzurichten
        /// </summary>
        bool SetObserverDevice(string aObserverDevice);

        /// <summary>
        /// Falls derSet.. False ist, dann beantwortet diese Eigenschaft die Frage was schiefgelaufen ist
        /// </summary>
        string ErrorStringObserverDevice { get; }

        void ShowObserverDeviceConfigDialog();

        /// <summary>
        /// Starte/Stoppe die zweite Vorschau auf einem anderem Monitor
        ///  -1 = Egal welcher Monitor
        /// </summary>
        void SetObserverPreview(bool aActive, int aMonitor);

        /// <summary>
        /// Monitor of the observer preview; -1 means any monitor.
        /// </summary>
        int SelectedPreviewMonitorObserver { get; set; }

        /// <summary>
        /// aChecked is the new state of the active check box.
        /// </summary>
        void OnClickActiveObserver(bool aChecked);

        ICoVideoHardwareConfig Controller { get; set; }
    }
}
