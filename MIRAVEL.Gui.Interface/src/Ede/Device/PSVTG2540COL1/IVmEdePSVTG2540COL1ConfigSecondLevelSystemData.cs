/*
 * Viewmodel contract for the PSVTG2540COL1 system data page, holding the device it works on.
 */
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2540COL1;

namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2540COL1
{
    /// <summary>
    /// Viewmodel interface for second level config pageg's systemdata.
    /// </summary>
    public interface IVmEdePSVTG2540COL1ConfigSecondLevelSystemData : IVmEdeConfigSecondLevelDialog
    {
        IPSVTG2540COL1 PSVTG2540COL1 { get; set; }

        /// <summary>
        /// Both toggles take the same switch item enum; index and on/off are toggled by separate
        /// calls.
        /// </summary>
        void ToggleFieldIndex(EPSVTG2540COL1SwitchItem aItem);

        void ToggleFieldOnOff(EPSVTG2540COL1SwitchItem aItem);
    }
}
