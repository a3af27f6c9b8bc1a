using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Screen contract for the navigator measurement type; adds grid, curvature, clock position and
    /// camera rotation controls to the shared direction and material controls.
    /// </summary>
    public interface IViNavigator1Controls : IViNavigatorControls
    {
        /// <summary>
        /// Gets or sets ViewModel
        /// </summary>
        IVmNavigator1 ViewModel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Grid
        /// </summary>
        bool Grid { get; set; }

        /// <summary>
        /// Enables or disables the grid switch, separately from the grid state held in Grid.
        /// </summary>
        bool GridEnable { get; set; }

        /// <summary>
        /// Gets or sets Curvature
        /// </summary>
        int? Curvature { set; }

        /// <summary>
        /// Gets or sets PositionAngle
        /// </summary>
        int? PositionAngle { set; }

        /// <summary>
        /// Gets or sets PositionHour
        /// </summary>
        int? PositionHour { set; }

        /// <summary>
        /// Gets or sets CamRotation
        /// </summary>
        int CamRotation { set; }

        /// <summary>
        /// Gets or sets a value indicating whether CamRotationCorrectionEnable
        /// </summary>
        bool CamRotationCorrectionEnable { set; }

        /// <summary>
        /// Gets or sets InstructionImage
        /// </summary>
        EMeasurementImage InstructionImage { set; }

        /// <summary>
        /// Gets or sets Instruction
        /// </summary>
        string Instruction { set; }

        /// <summary>
        /// Gets or sets a value indicating whether RightButtonEnable
        /// </summary>
        bool RightButtonEnable { set; }

        /// <summary>
        /// Gets or sets RightButtonIcon
        /// </summary>
        EMeasurementImage RightButtonIcon { set; }

        /// <summary>
        /// Shows the settings page of this navigator view.
        /// </summary>
        void ShowSettingsPage();

        /// <summary>
        /// Shows the settings page without the scroll animation used by ShowSettingsPage.
        /// </summary>
        void ShowSettingsPageNoScroll();

        /// <summary>
        /// Shows the page that holds the measurement result.
        /// </summary>
        void ShowResultPage();
    }
}
