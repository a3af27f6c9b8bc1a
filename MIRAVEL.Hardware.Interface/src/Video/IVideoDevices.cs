using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Hardware.Interface.Video
{
    // device collection, and createion of video devices
    //no devices created
    //static devices created in constructor
    //static devices created in method Initialize() - 
    public interface IVideoDevices
    {
        /// <summary>
        /// Grab events come on an arbitrary thread; when this is set, they are marshalled onto that
        /// object's thread.
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { set; } // synchroniziert der zufällige Thread des Grabbings (onImageGrabbed)

        /// <summary>
        /// Creates the devices; Reset removes them all again.
        /// </summary>
        void Initialize();

        /// <summary>
        /// windows handle
        /// </summary>
        IntPtr AppHwndHandle { get; set; }
        /// <summary>
        /// removes all devices
        /// </summary>
        void Reset();

        /// <summary>
        /// These three names are empty when no device of that role is selected.
        /// </summary>
        string CaptureDeviceName { get; } // can be empty
        string RecorderDeviceName { get; } // can be empty
        string ObserverDeviceName { get; } // can be empty

        /// <summary>
        /// Active and ActiveObserver switch the capture path and the observer path separately.
        /// </summary>
        bool Active { get; set; }
        bool ActiveObserver{ get; set; }

        // Some Videos only have settings in the Hardware after Power off|on
        // i.e. VM42c7c8. All settings which are only active in the flash SPI memory and not yet in the fpga registers
        // Yes: Hardware Config is only active in Flash, not active in FPGA
        bool HardwareConfigAvailable { get; set; }

        #region capture capable devices stuff
        string[] CaptureDeviceList { get; }
        /// <summary>
        /// Accepts only names from CaptureDeviceList; it returns false otherwise and raises
        /// OnCaptureDeviceChanged on a change.
        /// </summary>
        bool SetCaptureDeviceByName(string aCaptureDeviceName);
        event EventHandler OnCaptureDeviceChanged;
        IVideoDeviceBase CaptureDevice { get; }
        #endregion

        #region recorder capable devices stuff
        string[] RecorderDeviceList { get; }
        /// <summary>
        /// Accepts only names from RecorderDeviceList; it raises OnRecorderDeviceChanged on a
        /// change.
        /// </summary>
        bool SetRecorderDeviceByName(string aRecorderDeviceName);
        event EventHandler OnRecorderDeviceChanged;
        IVideoDeviceBase RecorderDevice { get; }
        #endregion

        #region observer capable devices stuff
        string[] ObserverDeviceList { get; }
        /// <summary>
        /// Accepts only names from ObserverDeviceList; it raises OnObserverDeviceChanged on a
        /// change.
        /// </summary>
        bool SetObserverDeviceByName(string aCaptureDeviceName);
        event EventHandler OnObserverDeviceChanged;
        IVideoDeviceBase ObserverDevice { get; }
        #endregion

        #region methods to query available devices (after horizontal board init)

        /// <summary>
        /// These counts are valid only after the horizontal board init.
        /// </summary>
        int NumS2253Connected { get; }
        int NumVm42C7C8Connected { get; }
        int NumVMC7440Connected { get; }
        int NumVm4C9Connected { get;}
        #endregion

    }
}
