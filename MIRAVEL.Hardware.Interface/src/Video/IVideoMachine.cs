/*
 * The base interface gives initialization, the device collection and the capture, recorder and
 * observer devices. The derived interface adds preview, grab and recorder facets, plus status
 * events.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Video
{
    public interface IVideoMachine : IVideoMachineBase
    {
        IPreview Preview { get; }
        IGrabPicture GrabPicture { get; }
        IRecorder Recorder { get; }

        event EventHandler OnCaptureDeviceStatusChanged;
        event EventHandler OnRecorderDeviceStatusChanged;
    }

    public interface IVideoMachineBase
    {
        void Initialize();

        IVideoDevices VideoDevices { get; }
        IVideoDeviceBase CaptureDevice { get; }
        IVideoDeviceBase RecorderDevice { get; }

        IVideoDeviceBase ObserverDevice { get; }
    }
}
