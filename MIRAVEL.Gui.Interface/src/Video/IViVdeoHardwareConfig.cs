/*
 * View contract for the capture and recorder hardware settings page. The view-model pushes device
 * lists, current devices, statuses and enable flags, most of them through write-only properties.
 * It reads back only a few user choices, such as the second-preview checkbox and monitor.
 * SynchronizingObject lets callers marshal updates onto the thread that owns the view.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Video
{
    public interface IViVdeoHardwareConfig
    {
        IVmVideoHardwareConfig ViewModel { get; set; }

        /// <summary>
        /// BeginUpdate and EndUpdate form a pair placed around a batch of property changes.
        /// </summary>
        void BeginUpdate();

        void EndUpdate();

        System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get;}

        EDeviceStatus CaptureDeviceStatus { get; set;}

        EDeviceStatus RecorderDeviceStatus { get; set;}

        bool CaptureDeviceShowDetailDialogEnabled { set; }

        bool RecorderDeviceShowDetailDialogEnabled { set; }

        bool CaptureDeviceInstallDriverButtonEnable{ set;}

        bool EnableSecondPreview_CheckEditEnabled { set; }

        bool EnableSecondPreview_CheckEditChecked { get; set; }

        int NumberOfMonitors { set; }

        int SelectedSecondPreviewMonitor { get; set;}

        string[] CaptureDevices { set;}

        string CurrentCaptureDevice { set;}

        string[] RecorderDevices { set;}

        string CurrentRecorderDevice { set;}

        bool Active { get; set;}

        bool VideoHardwareConfigEnabled { get; set; }
    }
}
