/*
 * Declares the system-data dialog, which can serve as an owner window, as read-write properties.
 * These are the IsKnownTraktor flag, the length-counter mode for lateral inspection and eleven
 * EEde79Toggle overlay items.
 */
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IViEdeiPEKVCDCXConfigSecondLevelSystemData : IViEdeConfigSecondLevelDialog, IWin32Window
    {
        bool IsKnownTraktor { get; set; }
        LengthCounterDuringLateralInspection LengthCounterDuringLateralInspection { get; set; }
        EEde79Toggle SystemDataDate { get; set; }
        EEde79Toggle SystemDataTime { get; set; }
        EEde79Toggle SystemDataLC1 { get; set; }
        EEde79Toggle SystemDataLC2 { get; set; }
        EEde79Toggle SystemDataVideoCounter { get; set; }
        EEde79Toggle SystemDataInclination { get; set; }
        EEde79Toggle SystemDataTextLine { get; set; }
        /// <summary>
        /// From here the item set differs from the other system-data views: Speedo and the three
        /// crawler values appear, and there are no Temperature or FotoCounter items.
        /// </summary>
        EEde79Toggle SystemDataSpeedo { get; set; }
        EEde79Toggle SystemDataCrawlerTemperature { get; set; }
        EEde79Toggle SystemDataCrawlerPressure { get; set; }
        EEde79Toggle SystemDataCrawlerRoll { get; set; }
    }
}
