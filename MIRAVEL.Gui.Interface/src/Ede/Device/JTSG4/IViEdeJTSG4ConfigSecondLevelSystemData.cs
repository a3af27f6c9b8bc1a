using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.JTSG4
{
    /// <summary>
    /// View interface for JTSG4 innerConfig sytems data view.
    /// </summary>
    public interface IViEdeJTSG4ConfigSecondLevelSystemData : IViEdeConfigSecondLevelDialog
    {

        /// <summary>
        /// Gets and sets (show or not) state of SystemData date display.
        /// </summary>
        EEde79Toggle SystemDataDate { get; set; }

        /// <summary>
        /// Gets and sets (show or not) state of SystemData time display.
        /// </summary>
        EEde79Toggle SystemDataTime { get; set; }

        /// <summary>
        /// Gets and sets (show or not) state of SystemData video counter display.
        /// </summary>
        EEde79Toggle SystemDataVideoCounter { get; set; }

        /// <summary>
        /// Gets and sets (show or not) state of SystemData foto counter display.
        /// </summary>
        EEde79Toggle SystemDataFotoCounter { get; set; }

        /// <summary>
        /// Gets and sets (show or not) state of SystemData lc1 display.
        /// </summary>
        EEde79Toggle SystemDataLC1 { get; set; }

        /// <summary>
        /// Gets and sets (show or not) state of SystemData lc2 display.
        /// </summary>
        EEde79Toggle SystemDataLC2 { get; set; }

        /// <summary>
        /// Gets and sets SystemData lc2 edit field string text.
        /// </summary>
        string TextLC2 { get; set; }

        /// <summary>
        /// Gets and sets SystemData lc2 edit field row position.
        /// </summary>
        int RowLC2 { get; set; }

        /// <summary>
        /// Gets and sets SystemData lc2 edit field column posirion.
        /// </summary>
        int ColumnLC2 { get; set; }

        /// <summary>
        /// Gets and sets (show or not) state of SystemData inclination display.
        /// </summary>
        EEde79Toggle SystemDataInclination { get; set; }

        /// <summary>
        /// Gets and sets (show or not) state of SystemData temperature display.
        /// </summary>
        EEde79Toggle SystemDataTemperature { get; set; }

        /// <summary>
        /// Gets and sets (show or not) state of SystemData pressure display.
        /// </summary>
        EEde79Toggle SystemDataPressure { get; set; }

        /// <summary>
        /// Gets and sets (show or not) state of SystemData viewangle display.
        /// </summary>
        EEde79Toggle SystemDataViewAngle { get; set; }
        /// <summary>
        /// Gets and sets (show or not) state of SystemData panangle display.
        /// </summary>
        EEde79Toggle SystemDataPanAngle { get; set; }

        /// <summary>
        /// Gets and sets SystemData viewangle edit field string text.
        /// </summary>
        string TextViewAngle { get; set; }

        /// <summary>
        /// Gets and sets SystemData viewandle edit field row position.
        /// </summary>
        int RowViewAngle { get; set; }

        /// <summary>
        /// Gets and sets SystemData viewangle edit field column posirion.
        /// </summary>
        int ColumnViewAngle { get; set; }

        /// <summary>
        /// Gets and sets SystemData panangle edit field string text.
        /// </summary>
        string TextPanAngle { get; set; }

        /// <summary>
        /// Gets and sets SystemData panangle edit field row position.
        /// </summary>
        int RowPanAngle { get; set; }

        /// <summary>
        /// Gets and sets SystemData panangke edit field column posirion.
        /// </summary>
        int ColumnPanAngle { get; set; }

        /// <summary>
        /// Enables or disables the SKI related controls.
        /// </summary>
        void EnableSKIControls(bool bIsEnabled);

        /// <summary>
        /// Set while code writes the controls, so their change handlers can tell code changes from
        /// user clicks and skip forwarding them.
        /// </summary>
        bool ControlIsSetFromCode { get; set; }
    }
}
