using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Viewmodel interface for EDE MIRAVEL79 second level config.
    /// </summary>
    public interface IVmEde79SecondLevelConfig : IVmEdeConfigSecondLevelDialog, IVmTextcolorOverlayConfig
    {
        /// <summary>
        /// Activates EEx mode and reset, restart timer.
        /// </summary>
        void OnClickEExConfirm();

        /// <summary>
        /// Switches the overlay area on or off.
        /// </summary>
        void OnClickClearOverlay();

        /// <summary>
        /// Sets length counter to zero (restart and zero).
        /// </summary>
        void OnClickDistanceToZero();

        /// <summary>
        /// Sets length counter to zero (restart and zero).
        /// </summary>
        void OnClickLisyDistanceToZero();

        /// <summary>
        /// Gets the HeaderText EDE overlay state touch from view and sets its property
        /// </summary>
        void OnClickToggleOverlay(EEde79Toggle Overlay);

        /// <summary>
        /// Gets the HeaderText EDE overlay background shading switch and sets its property
        /// </summary>
        void OnClickToggleDataShading(EEde79Toggle DataShading);

        /// <summary>
        /// Callig system data configuration dialog onto main window dislaypage area.
        /// </summary>
        void OnClickConfigSystemData();

        /// <summary>
        /// Gets the FKT switch state and sets its property
        /// </summary>
        void OnClickToggleFKTConnected(EEde79Toggle FKTConnected);
    }
}
