using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// View model for misalignment measurement, which takes two lengths.
    /// </summary>
    public interface IVmMeasurementMisalignment : IVmMeasurement, ICoScrollableControl
    {
        /// <summary>
        /// from view in The TabMain after measurement data have been changed in TabSettings
        /// </summary>
        bool Init(int aMinimumNumDecimalPlaces);

        /// <param name="aInspectionID">InspectionID</param>
        /// <param name="aDiameter">Nominaldiameter</param>
        /// <param name="aNumDecimalPlaces">number of decimal places</param>
        /// <returns>success</returns>
        bool Init(long aInspectionID, int? aDiameter, int aNumDecimalPlaces);

        /// <summary>
        /// Get or Set the View
        /// </summary>
        IViMeasurementMisalignment View { get; set; }

        /// <summary>
        /// Measures the first length.
        /// </summary>
        void OnClickMeasLength01();

        /// <summary>
        /// Measures the second length.
        /// </summary>
        void OnClickMeasLength02();

        /// <param name="MeasValIdx">Index des Messwertes</param>
        void OnMeasValChanged(int MeasValIdx);

        /// <summary>
        /// Reference to parent (main) tab page control
        /// </summary>
        ICoScrollableControl Controller { get; set; }
    }
}
