using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// View interface for EDE systemsdata config view.
    /// </summary>
    public interface IViEde79ConfigSecondLevelSystemData : IViEdeConfigSecondLevelDialog
    {
        /// <summary>
        /// Gets or sets visibility status wether is a traktor id fided or false.
        /// </summary>
        bool IsKnownTraktor { get; set; }

        /// <summary>
        /// Gets or sets mode for Lc1 reset duting lateral inspection mode.
        /// </summary>
        LengthCounterDuringLateralInspection LengthCounterDuringLateralInspection { get; set; }

        /// <summary>
        /// Gets and sets (show, hide)system data date display.
        /// </summary>
        EEde79Toggle SystemDataDate { get; set; }

        /// <summary>
        /// Gets and sets (show, hide) system data time display.
        /// </summary>
        EEde79Toggle SystemDataTime { get; set; }

        /// <summary>
        /// Show or hide toggles for the overlay items; the view model learns of changes through
        /// OnClickSystemData.
        /// </summary>
        EEde79Toggle SystemDataLC1 { get; set; }

        EEde79Toggle SystemDataLC2 { get; set; }

        EEde79Toggle SystemDataVideoCounter { get; set; }

        EEde79Toggle SystemDataInclination { get; set; }

        EEde79Toggle SystemDataTextLine { get; set; }

        /// <summary>
        /// Gets and sets (show, hide) system data speed number display.
        /// </summary>
        EEde79Toggle SystemDataSpeedoNum { get; set; }
        /// <summary>
        /// Gets and sets (show, hide) system data speed graph display.
        /// </summary>
        EEde79Toggle SystemDataSpeedoGraph { get; set; }

        EEde79Toggle SystemDataEx { get; set; }

        EEde79Toggle SystemDataAngleOfViewNum { get; set; }

        EEde79Toggle SystemDataAngleOfViewGraph { get; set; }

        EEde79Toggle SystemDataTemperature { get; set; }

        EEde79Toggle SystemDataFotoCounter { get; set; }

        /// <summary>
        /// Text shown before the tilt value; edited through OnEditTiltPrefix.
        /// </summary>
        string TiltPrefix { get; set; }

        /// <summary>
        /// Enables or disables the angle of view graph checkbox.
        /// </summary>
        bool AngleOfViewGraphCheckBoxEnabled { get; set; }

        /// <summary>
        /// Whether a length counter is present, so that the counter options apply.
        /// </summary>
        bool LengthCounterAvailable { get; set; }

        /// <summary>
        /// Shows the date format selector, which InitDateFormat fills.
        /// </summary>
        bool ShowDateFormatSelector { get; set; }

        /// <summary>
        /// Sets the selector to the given date format.
        /// </summary>
        void InitDateFormat(EDateFormat aDateFormat);
    }
}
