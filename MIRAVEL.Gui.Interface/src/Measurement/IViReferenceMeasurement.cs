using System.Diagnostics.CodeAnalysis;

using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Screen contract for reference measurement; it adds a camera list, the inner diameter and the
    /// result to the shared image measure controls.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Reviewed. Suppression is OK here.")]
    public interface IViReferenceMeasurement : IViImageMeasureControl
    {
        /// <summary>
        /// Holt die Referenz auf das Modell
        /// </summary>
        IVmReferenceMeasurement ViewModel { get; set; }
        #region Methods

        /// <summary>
        /// Empties the camera list before AddCamera fills it again.
        /// </summary>
        void ClearCameraList();

        /// <summary>
        /// Adds one camera by name to the selection list.
        /// </summary>
        void AddCamera(string aCameraName);

        string SelectedCameraName { get; set; }

        /// <summary>
        /// Gets or sets Pipetype for automatic DN calculation within the control
        /// </summary>
        int PipeDiameterDN { set; }

        /// <summary>
        /// set if auto dn is visible or not
        /// </summary>
        bool PipeDiameterDNVisible { set; }

        /// <summary>
        /// Inner diameter; the screen can both show it and take it as input.
        /// </summary>
        double InnerDiameter { get; set; }

        /// <summary>
        /// Write-only; shows the result of the reference measurement.
        /// </summary>
        double Result { set; }

        /// <summary>
        /// Sets the unit system used by the screen.
        /// </summary>
        void InitImperialMetricUnitSystem(IMetricImperialSettings aMetricImperialSettings);
        #endregion
    }
}
