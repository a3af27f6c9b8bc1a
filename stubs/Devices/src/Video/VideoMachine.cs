// Stands in for the video machine of the driver layer ("VideoMachine", IVideoMachine): the program's own
// VideoMachineBase over the stand-in video devices, offering the capture device's preview and grabbing and
// the recorder device's recording, and passing on their status changes.
using System;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Devices.Stub
{
    public class VideoMachine : VideoMachineBase, IVideoMachine
    {
        public IPreview Preview => CaptureDevice as IPreview;

        public IGrabPicture GrabPicture => CaptureDevice as IGrabPicture;

        public IRecorder Recorder => RecorderDevice as IRecorder;

        public event EventHandler OnCaptureDeviceStatusChanged;

        public event EventHandler OnRecorderDeviceStatusChanged;

        public override void Initializing() { }

        public override void AfterCaptureDeviceChanged() { }

        public override void AfterCaptureDeviceStatusChanged() => OnCaptureDeviceStatusChanged?.Invoke(this, EventArgs.Empty);

        public override void AfterRecorderDeviceChanged() { }

        public override void AfterRecorderDeviceStatusChanged() => OnRecorderDeviceStatusChanged?.Invoke(this, EventArgs.Empty);

        public override void AfterObserverDeviceChanged() { }

        public override void AfterObserverDeviceStatusChanged() { }
    }
}
