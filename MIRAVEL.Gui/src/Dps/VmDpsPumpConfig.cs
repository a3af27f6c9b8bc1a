/*
 * Fills a pump selection view with every EDpsPumps value and preselects the one stored in
 * configuration. A new selection is written back to configuration. If the active DPS hardware is
 * running and can check its firmware, the user is then warned when that firmware is not ready for
 * pump use.
 */
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Hardware.Interface.Dps;
using MIRAVEL.Gui.Interface.Dps;
using System;

namespace MIRAVEL.Gui.Dps
{
    public class VmDpsPumpConfig : IVmDpsPumpConfig
    {
        #region IVmDpsPumpConfig Members

        public IViDpsPumpConfig View { get; set; }

        public void Initialize()
        {
            if (View == null)
            {
                return;
            }

            View.ClearDeviceList();

            // EDpsPumps.None is passed as the fallback for the stored pump setting.
            EDpsPumps l_Current = ConfigurationManager.Instance.GetValueAsEnum(
                ConfigurationManager.Keys.Hardware.DPS.PumpDevice, EDpsPumps.None);

            foreach (EDpsPumps l_DpsPump in Enum.GetValues(typeof(EDpsPumps)))
            {
                EnumData l_Device = new EnumData
                {
                    enumValue = l_DpsPump,
                    enumText = EnumHelper.GetText(l_DpsPump)
                };
                View.AddDevice(l_Device);

                // Only the entry equal to the stored value is selected. If the stored value
                // matches no enum member, nothing is selected.
                if (l_Current == l_DpsPump)
                {
                    View.SelectDevice(l_Device);
                }
            }
        }

        public void OnSelectPump(EnumData aDevice)
        {
            // The choice is saved before the firmware check, so it persists even when the warning
            // is shown.
            ConfigurationManager.Instance.SetValue(
                ConfigurationManager.Keys.Hardware.DPS.PumpDevice, aDevice.enumValue);

            IDpsDevices service = ContainerProvider.GetInstance<IDpsDevices>();
            // Only an active device in Run status is checked. Devices without the firmware-check
            // interface skip the warning.
            if ((service?.DpsHardware?.Active ?? false) && service.DpsHardware.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Run)
            {
                if (service.DpsHardware is IDpsHardwareCheckFirmwareVersion l_IDpsHardwareCheckFirmwareVersion && !l_IDpsHardwareCheckFirmwareVersion.IsFirmwareVersionReadyForPump())
                {
                    l_IDpsHardwareCheckFirmwareVersion.ShowMessageFirmwareToOld();
                }
            }
        }

        #endregion IVmDpsPumpConfig Members
    }
}
