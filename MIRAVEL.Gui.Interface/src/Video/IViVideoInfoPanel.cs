/*
 * Info panel view contract. The view-model pushes recorder status, profile, remaining time and
 * space, and video state through write-only properties. InfoMode is read back, and the view
 * exposes a native preview handle and a thread marshaller.
 */
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using System;
using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Video
{
    public interface IViVideoInfoPanel
    {
        IVmVideoInfoPanel ViewModel { set; }

        ISynchronizeInvoke SynchronizeControl { get; }

        EDeviceStatus RecorderDeviceStatus { set; }

        string MPEGProfil { set; }

        int RemainingRecordTime { set; }

        int RemainingSpace { set; }

        EInfoMode InfoMode { get; set; }

        EVideoState State { set; }

        IntPtr PreviewWindowHandle { get; }

        bool EnableRecorderPreviewPanel { set; }

        bool Visible { get; set; }
    }
}
