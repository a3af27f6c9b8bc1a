/*
 * View for choosing a hardware device and COM port that shows device status and active state, with
 * a device-config button whose visibility and enabled state are set separately.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViHardwareDevicesHardwareConfig : IHandledView
    {
        IVmHardwareDevicesHardwareConfig ViewModel { get; set; }
        ISynchronizeInvoke SynchronizingObject { get; }
        EDeviceStatus Status { get; set; }
        /// <summary>
        /// Devices and COMPorts are write-only lists; CurrentDevice can be read back, but
        /// CurrentCOMPort cannot.
        /// </summary>
        string[] Devices { set; }
        string CurrentDevice { get; set; }
        string[] COMPorts { set; }
        string CurrentCOMPort { set; }
        bool Active { get; set; }
        bool VisibleDeviceConfigButton { get; set; }
        bool EnabledDeviceConfigButton { get; set; }
        void BeginUpdate();
        void EndUpdate();
    }
}
