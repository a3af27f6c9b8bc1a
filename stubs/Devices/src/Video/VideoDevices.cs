// Stands in for the video-device collection ("VideoDevices", IVideoDevices) of the driver layer that is not
// here: one simulated capture device (a generated test picture) that also records.
using System;
using System.ComponentModel;

namespace MIRAVEL.Devices.Stub
{
    public class VideoDevices : MIRAVEL.Hardware.Interface.Video.IVideoDevices
    {
        public TestPictureDevice Capture { get; } = new TestPictureDevice();

        public ISynchronizeInvoke SynchronizingObject { set { } }

        public IntPtr AppHwndHandle { get; set; }

        public bool Active { get; set; } = true;

        public bool ActiveObserver { get; set; }

        /// <summary>Set once the test-picture device is chosen as capture device (the hardware settings switch it off without video).</summary>
        public bool HardwareConfigAvailable { get; set; }

        public string CaptureDeviceName => Capture.DeviceName;

        public string RecorderDeviceName => Capture.DeviceName;

        public string ObserverDeviceName => "";

        public string[] CaptureDeviceList => new[] { Capture.DeviceName };

        public string[] RecorderDeviceList => new[] { Capture.DeviceName };

        public string[] ObserverDeviceList => new string[0];

        public MIRAVEL.Hardware.Interface.Video.IVideoDeviceBase CaptureDevice => Capture;

        public MIRAVEL.Hardware.Interface.Video.IVideoDeviceBase RecorderDevice => Capture;

        public MIRAVEL.Hardware.Interface.Video.IVideoDeviceBase ObserverDevice => null;

        public int NumS2253Connected => 0;
        public int NumVm42C7C8Connected => 0;
        public int NumVMC7440Connected => 0;
        public int NumVm4C9Connected => 0;

        public event EventHandler OnCaptureDeviceChanged;
        public event EventHandler OnRecorderDeviceChanged;
        public event EventHandler OnObserverDeviceChanged;

        public void Initialize() => Capture.Open();

        public void Reset()
        {
            Capture.Halt();
            Capture.Open();
        }

        public bool SetCaptureDeviceByName(string aCaptureDeviceName)
        {
            if (!Choose(aCaptureDeviceName, OnCaptureDeviceChanged)) return false;
            HardwareConfigAvailable = true;
            return true;
        }

        public bool SetRecorderDeviceByName(string aRecorderDeviceName) => Choose(aRecorderDeviceName, OnRecorderDeviceChanged);

        public bool SetObserverDeviceByName(string aCaptureDeviceName) => false;

        private bool Choose(string aName, EventHandler aChanged)
        {
            // No device configured yet (first start): the only one there is.
            if (!string.IsNullOrEmpty(aName) && aName != Capture.DeviceName) return false;
            aChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
