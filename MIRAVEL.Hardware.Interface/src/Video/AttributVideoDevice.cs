using System;

namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// Marks a video device class with its name and the roles it can take. Only classes may carry
    /// it, and a class may carry it once at most, since AllowMultiple is not set.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AttributVideoDevice : Attribute
    {
        /// <summary>
        /// The role flags are independent, so one device can be capture device, recorder and
        /// observer at once. All six values are fixed here and read-only afterwards.
        /// </summary>
        public AttributVideoDevice(String aDeviceName, Boolean aIsCaptureDevice, Boolean aIsMPEGDevice,
            Boolean aIsVideorecorder, Boolean aIsMPEGPlayer, Boolean aIsObserverDevice)
        {
            DeviceName = aDeviceName;
            IsCaptureDevice = aIsCaptureDevice;
            IsMPEGDevice = aIsMPEGDevice;
            IsVideorecorder = aIsVideorecorder;
            IsMPEGPlayer = aIsMPEGPlayer;
            IsObserverDevice = aIsObserverDevice;
        }


        /// <summary>
        /// Devicename
        /// </summary>
        public String DeviceName { get; }

        /// <summary>
        ///  Devicename is a Capture Device
        /// </summary>
        public bool IsCaptureDevice { get; }

        /// <summary>
        ///  Devicename is a MPEG Device
        /// </summary>
        public bool IsMPEGDevice { get; }

        /// <summary>
        /// Devicename is an MPEG Player
        /// </summary>
        public bool IsMPEGPlayer { get; }

        /// <summary>
        /// Devicename is a Videorecorder Device
        /// </summary>
        public bool IsVideorecorder { get; }

        /// <summary>
        /// Devicename is an ObserverDevice
        /// </summary>
        public bool IsObserverDevice { get; }
    }
}
