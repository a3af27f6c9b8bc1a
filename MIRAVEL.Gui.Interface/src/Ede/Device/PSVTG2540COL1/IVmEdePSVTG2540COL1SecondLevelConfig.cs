using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2540COL1;

namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2540COL1
{
    /// <summary>
    /// Viewmodel interface for PSVTG2540COL1 second level config.
    /// </summary>
    public interface IVmEdePSVTG2540COL1SecondLevelConfig : IVmEdeConfigSecondLevelDialog
    {
        /// <summary>
        /// Device the settings are written to.
        /// </summary>
        IPSVTG2540COL1 PSVTG2540COL1 { get; set; }

        /// <summary>
        /// Sets the title text on the device.
        /// </summary>
        void OnSetTitle(string aTitle);

        /// <summary>
        /// Each Toggle call flips the current state, so calling twice restores it.
        /// </summary>
        void ToggleScreenOnOff();

        /// <summary>
        /// Flips the given status line.
        /// </summary>
        void ToggleStatuslineOnOff(EPSVTG2540COL1Statusline aStatusline);

        /// <summary>
        /// Flips the cursor display.
        /// </summary>
        void ToggleCursorOnOff();

        /// <summary>
        /// Flips blinking.
        /// </summary>
        void ToggleBlinkOnOff();

        /// <summary>
        /// Switches the overlay area on or off.
        /// </summary>
        void OnClickClearOverlay();

        /// <summary>
        /// Sets length counter to zero (restart and zero).
        /// </summary>
        void OnClickDistanceToZero();

        /// <summary>
        /// Callig system data configuration dialog onto main window dislaypage area.
        /// </summary>
        void OnClickConfigSystemData();

        /// <summary>
        /// Sets the color attribute switch state and sets its property
        /// </summary>
        void ToggleColorAttribute(EPSVTG2540COL1ColorAttribute aColorAttribute);

        /// <summary>
        /// Calling RPP scanning action to start and forces its get evaluated.
        /// </summary>
        void StartRppScan();

        /// <summary>
        /// Calling RPP scanning action to stop and retrive the bracket's reference number.
        /// </summary>
        void StopRppScan();

    }
}
