using MIRAVEL.Common.Interface;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Interface for viewmsodels of the navogator measurement type
    /// </summary>
    public interface IVmNavigator1 : IVmNavigator, IVmImageMeasurement
    {
        /// <param name="aMaterial">Materialtyp</param>
        /// <param name="aInspectionDirection">Kontrollrichtung</param>
        /// <returns>zurück zum Aufrufer</returns>
        bool Init(EMaterial? aMaterial, EInspectionDirection? aInspectionDirection);

        /// <summary>
        /// Gets or sets ControlsView
        /// </summary>
        IViNavigator1Controls ControlsView { get; set; }

        /// <summary>
        /// Called after the grid setting has changed.
        /// </summary>
        void OnGridChanged();

        /// <summary>
        /// Called when the plus button for camera rotation is pressed.
        /// </summary>
        void OnCamRotPlusDown();

        /// <summary>
        /// Called when the minus button for camera rotation is pressed.
        /// </summary>
        void OnCamRotMinusDown();

        /// <summary>
        /// noch nicht benutzt
        /// </summary>
        void OnCamRotMouseUp();
    }
}
