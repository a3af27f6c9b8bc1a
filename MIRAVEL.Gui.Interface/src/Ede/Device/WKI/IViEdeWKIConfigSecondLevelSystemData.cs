/*
 * Declares the system-data dialog, which can serve as an owner window, as a set of read-write
 * properties, so a caller can both push state into it and read the current choices back. Each
 * overlay item is an EEde79Toggle. Alongside them are the IsKnownTraktor flag, the length-counter
 * mode for lateral inspection and a tilt prefix string.
 */
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.WKI
{
    public interface IViEdeWKIConfigSecondLevelSystemData : IViEdeConfigSecondLevelDialog, IWin32Window
    {
        bool IsKnownTraktor { get; set; }
        LengthCounterDuringLateralInspection LengthCounterDuringLateralInspection { get; set; }
        /// <summary>
        /// Nine EEde79Toggle items follow. The matching handler,
        /// IVmEdeWKIConfigSecondLevelSystemData.OnClickSystemData, names an item by a string, not
        /// by one of these properties.
        /// </summary>
        EEde79Toggle SystemDataDate { get; set; }
        EEde79Toggle SystemDataTime { get; set; }
        EEde79Toggle SystemDataLC1 { get; set; }
        EEde79Toggle SystemDataLC2 { get; set; }
        EEde79Toggle SystemDataVideoCounter { get; set; }
        EEde79Toggle SystemDataInclination { get; set; }
        EEde79Toggle SystemDataTextLine { get; set; }
        EEde79Toggle SystemDataTemperature { get; set; }
        EEde79Toggle SystemDataFotoCounter { get; set; }
        string TiltPrefix {get; set;}
    }
}
