using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// View model for capture and recorder setup.
    /// </summary>
    public interface IVmVideoHardwareConfig : IVideoMachineBase
    {
        IViVdeoHardwareConfig View { get; set; }

        /// <summary>
        /// Versucht die Capture-Hardware einzurichten
        /// </summary>
        bool SetCaptureDevice(string aCaptureDevice);

        /// <summary>
        /// Falls derSet.. False ist, dann beantwortet diese Eigenschaft die Frage was schiefgelaufen ist
        /// </summary>
        string ErrorStringCaptureDevice { get; }

        /// <summary>
        /// Versucht die Recorder-Hardware einzurichten
        /// </summary>
        bool SetRecorderDevice(string aRecorderDevice);

        /// <summary>
        /// Falls derSet.. False ist, dann beantwortet diese Eigenschaft die Frage was schiefgelaufen ist
        /// </summary>
        string ErrorStringRecorderDevice { get; }

        void ShowCaptureDeviceConfigDialog();

        void ShowRecorderDeviceConfigDialog();

        /// <summary>
        /// Starte/Stoppe die zweite Vorschau auf einem anderem Monitor
        ///  -1 = Egal welcher Monitor
        /// </summary>
        void SetSecondPreview(bool aActive, int aMonitor);

        /// <summary>
        /// Monitor of the second preview; -1 means any monitor.
        /// </summary>
        int SelectedSecondPreviewMonitor { get; set; }

        /// <summary>
        /// Turns the second preview on or off.
        /// </summary>
        bool Preview2Enable { get; set; }

        void OnClickInstallDriverCaptureDevice();

        /// <summary>
        /// aChecked is the new state of the active check box.
        /// </summary>
        void OnClickActive(bool aChecked);

        ICoVideoHardwareConfig Controller { get; set; }
    }
}
