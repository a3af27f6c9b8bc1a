using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.JTSG4;

namespace MIRAVEL.Gui.Interface.Ede.Device.JTSG4
{
    /// <summary>
    /// Viewmodel interface for JTSG4 second level config view.
    /// </summary>
    public interface IVmEdeJTSG4SecondLevelConfig : IVmEdeConfigSecondLevelDialog
    {
        /// <summary>
        /// Gets and seets Edemachine.
        /// </summary>
        IEdeJTSG4 EdeJTSG4 { get; set; }

        /// <summary>
        /// Call display config page of system data on screen in configuration container.
        /// </summary>
        void OnClickConfigSystemData();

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
        /// Gets the accuracy and HeaderText EDE overlay state slider from view and sets its property
        /// </summary>
        void OnClickAccuracyDistance(EAccuracyDistance aAccuracyDistance);

        /// <summary>
        /// Sets the font color to black.
        /// </summary>
        void OnClickFontColorBlack();

        /// <summary>
        /// Sets the font color to white.
        /// </summary>
        void OnClickFontColorWhite();
    }
}
