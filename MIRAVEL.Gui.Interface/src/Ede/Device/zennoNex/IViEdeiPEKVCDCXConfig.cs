/*
 * Declares a detail dialog that can serve as an owner window and carries its one-time
 * configuration view. It has write-only members for the selected ECameraDevices value and for
 * whether the camera device combo box is enabled.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IViEdeiPEKVCDCXConfig : IViEdeDetailDialog, IWin32Window
    {
        IViEdeiPEKVCDCXOneTimeConfig ViewOneTime { get; set; }
        ECameraDevices CameraDevice { set; }
        bool EnableCameraDeviceComboBox { set; }
    }
}
