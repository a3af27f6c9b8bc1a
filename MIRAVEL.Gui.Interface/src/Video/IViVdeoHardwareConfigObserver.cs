/*
 * View contract for the observer device settings page. It mirrors the capture and recorder page:
 * device list, current device, status and a detail-dialog enable flag are pushed in, while the
 * monitor selection and Active are read back.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Video
{
    public interface IViVdeoHardwareConfigObserver
    {
        /// <summary>
        /// Links back to the view-model. Its type exposes SetObserverDevice and
        /// OnClickActiveObserver for the choices made here.
        /// </summary>
        IVmVideoHardwareConfigObserver ViewModel { get; set; }

        void BeginUpdate();

        void EndUpdate();

        System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get; }

        EDeviceStatus ObserverDeviceStatus { get; set; }

        bool ObserverDeviceShowDetailDialogEnabled { set; }

        int NumberOfMonitors { set; }

        int SelectedPreviewMonitor { get; set; }

        string[] ObserverDevices { set; }

        string CurrentObserverDevice { set; }

        bool Active { get; set; }

        bool VideoHardwareConfigEnabled { get; set; }
    }
}
