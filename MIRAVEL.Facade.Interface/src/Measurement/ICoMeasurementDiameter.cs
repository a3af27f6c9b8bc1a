using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Facade.Interface.Measurement
{
    /// <summary>
    /// Diameter measurement controller that is itself the IMeasurement result.
    /// </summary>
    public interface ICoMeasurementDiameter : IMeasurement
    {
        ICoScrollableControl UseCaseMeasurmentDiameter { get; set; }
        ICoOverviewScrollableControl CoOverview { get; set; }

        /// <summary>
        /// Starts measurement diameter
        /// </summary>
        /// <param name="aIs2LaserActive">out parameter, true if a 2 laser measurement is active</param>
        /// <returns>true if everything works fine else false</returns>
        bool Start(out bool aIs2LaserActive);
    }
}
