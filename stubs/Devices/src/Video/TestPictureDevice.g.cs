// Stands in for the video capture and recording device of the driver layer (see TestPictureDevice.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using System.Drawing;
    using System.IO;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.Video;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Video;

    public partial class TestPictureDevice : IVideoDeviceBase, IPreview, IGrabPicture, IRecorder, IRawFrameGrabber, IVideoDialogs, IVideoParameter, IPreviewSecondPreview, IPreviewObserver, IRecordAudio, IDeinterlace
    {
        public IOSDDevice OsdFeature { get; set; }
        public bool UseThisDeviceInsteadOfEde79ForAnalogOverlay { get; set; }
        public IntPtr HwndHandle { get; set; }
        public string DeviceName { get; set; } = "";
        public bool IsStandardWDMDriver { get; set; }
        public string ErrorString { get; set; } = "";
        public bool IsValid { get; set; }
        public bool StealsFocus { get; set; }
        private EDeviceStatus m_DeviceStatus; public EDeviceStatus DeviceStatus { get => m_DeviceStatus; set { if (Dev.Set(ref m_DeviceStatus, value)) { OnDeviceStatusChanged?.Invoke(this, EventArgs.Empty); } } }
        public bool IsHDCapable { get; set; }
        public bool IsSDCapable { get; set; }
        public bool IsHDInputSelected { get; set; }
        public EVideoInput InputForHdVideo { get; set; }
        public EVideoInput InputForAnalogSourceVideo { get; set; }
        public event EventHandler OnDeviceStatusChanged;
        public event EventHandler OnCameraChanged;
        private EVideoState m_State; public EVideoState State { get => m_State; set { if (Dev.Set(ref m_State, value)) { OnStateChanged?.Invoke(this, EventArgs.Empty); } } }
        private DigVideoInfo m_VideoProfil; public DigVideoInfo VideoProfil { get => m_VideoProfil; set { if (Dev.Set(ref m_VideoProfil, value)) { OnVideoProfilChanged?.Invoke(this, EventArgs.Empty); } } }
        public FileInfo RecordFileInfo { get; set; }
        public bool CanRecordPause { get; set; }
        public string RecorderErrorString { get; set; } = "";
        public EVideoDevices VideoDeviceType { get; set; }
        public event EventHandler OnStateChanged;
        public event EventHandler OnVideoProfilChanged;
        public event EventHandler OnRecordTimeChanged;
        public event EventHandler OnRecordingFailed;
        public bool IsHardwareInitialisedForTwoLaser { get; set; }
        public event EventHandler OnNewRawFrameAvailable;
        public int VideoWidth { get; set; }
        public int VideoHeight { get; set; }
        public int VideoBitCount { get; set; }
        public bool CanShowVideoInputDialog { get; set; }
        public bool CanShowPropertyDialog { get; set; }
        public bool CanShowResolutionDialog { get; set; }
        public EVideoNorm VideoNorm { get; set; }
        public void ShowVideoInputDialog() { }
        public void ShowResolutionDialog() { }
        public EVideoInput VideoInput { get; set; }
        public bool Preview2Available { get; set; }
        private bool m_Preview2Enable; public bool Preview2Enable { get => m_Preview2Enable; set { if (Dev.Set(ref m_Preview2Enable, value)) { OnPreview2EnableChanged?.Invoke(this, EventArgs.Empty); } } }
        public IntPtr WindowHandlePreview2 { get; set; }
        public Rectangle WindowRectanglePreview2 { get; set; }
        public int SecondPreviewMonitor { get; set; }
        public event EventHandler OnPreview2EnableChanged;
        public Rectangle WindowRectanglePreviewObervers { get; set; }
        public int ObserverPreviewMonitor { get; set; }
        public event EventHandler OnObserverMonitorChanged;
        public bool RecordAudio { get; set; }
        public EAudioSource AudioSource { get; set; }
        public bool DeinterlacingSupported { get; set; }
        public bool DeinterlacingSupportsUsingYesNo { get; set; }
        public bool DeinterlacingUsing { get; set; }
        public string WDMDeinterlaceFilterName { get; set; } = "";
    }
}
