// Stands in for a video switch of the driver layer (main, lateral and cutter inputs): the input switched
// to is the input reported.
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Devices.Stub
{
    public partial class VideoSwitch
    {
        private EVideoSwitchInput m_Input = EVideoSwitchInput.Main;

        public VideoSwitch()
        {
            DeviceName = VideoSwitches.DEVICE_NAME; PORT = "COM4"; Active = true; IsValid = true; DeviceStatus = EDeviceStatus.Online;
            VideoSignalMain = EVideoInput.videoInputCVideo; VideoSignalLateral = EVideoInput.videoInputCVideo;
        }

        public void SwitchTo(EVideoSwitchInput aVideoSwitchInput)
        {
            if (Dev.Set(ref m_Input, aVideoSwitchInput)) OnVideoInputChanged?.Invoke(this, aVideoSwitchInput);
        }

        public EVideoSwitchInput GetCurrentSwitchInput() => m_Input;

        public void SelectVideoSignalMain(EVideoInput aVideoInput) => VideoSignalMain = aVideoInput;

        public void SelectVideoSignalLateral(EVideoInput aVideoInput) => VideoSignalLateral = aVideoInput;

        public void SwitchMainInputToEthernetRx() => SwitchTo(EVideoSwitchInput.kEthernetRxInput);
    }
}
