/*
 * Declares the system-data dialog, which can serve as an owner window, as read-write properties:
 * the IsKnownTraktor flag, the length-counter mode and nine EEde79Toggle overlay items. Its
 * members match the WKI system-data view one for one, except that it has no TiltPrefix and adds
 * InitDEType.
 */
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IViEdeiPEKConfigSecondLevelSystemData : IViEdeConfigSecondLevelDialog, IWin32Window
    {
        /// <summary>
        /// The DE03 flag is handed in through a method call rather than a property, so the view
        /// exposes no getter for it.
        /// </summary>
        void InitDEType(bool aIsDE03);
        bool IsKnownTraktor { get; set; }
        LengthCounterDuringLateralInspection LengthCounterDuringLateralInspection { get; set; }
        EEde79Toggle SystemDataDate { get; set; }
        EEde79Toggle SystemDataTime { get; set; }
        EEde79Toggle SystemDataLC1 { get; set; }
        EEde79Toggle SystemDataLC2 { get; set; }
        EEde79Toggle SystemDataVideoCounter { get; set; }
        EEde79Toggle SystemDataInclination { get; set; }
        EEde79Toggle SystemDataTemperature { get; set; }
        EEde79Toggle SystemDataTextLine { get; set; }
        EEde79Toggle SystemDataFotoCounter { get; set; }
    }
}
