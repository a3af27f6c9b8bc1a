// Stands in for a video switch of the driver layer (see VideoSwitch.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Video;

    public partial class VideoSwitch : IVideoSwitch, IVideoSwitchInputSelect
    {
        public event EventHandler<EVideoSwitchInput> OnVideoInputChanged;
        public string DeviceName { get; set; } = "";
        private EDeviceStatus m_DeviceStatus; public EDeviceStatus DeviceStatus { get => m_DeviceStatus; set { if (Dev.Set(ref m_DeviceStatus, value)) { OnDeviceStatusChanged?.Invoke(this, EventArgs.Empty); } } }
        public string PORT { get; set; } = "";
        public bool Active { get; set; }
        public string ErrorString { get; set; } = "";
        public bool IsValid { get; set; }
        public event EventHandler OnDeviceStatusChanged;
        public EVideoInput VideoSignalLateral { get; set; }
        public EVideoInput VideoSignalMain { get; set; }
    }
}
