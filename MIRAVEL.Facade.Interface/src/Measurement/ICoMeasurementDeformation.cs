using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Facade.Interface.Measurement
{
    /// <summary>
    /// Unlike the diameter controller, this one returns its result through an out parameter.
    /// </summary>
    public interface ICoMeasurementDeformation
    {
        ICoScrollableControl UseCaseMeasurmentDeformation { get; set; }
        ICoOverviewScrollableControl CoOverview { get; set; }

        /// <summary>
        /// Starts measurement diameter
        /// </summary>
        /// <param name="aMeasurement">out parameter, null if measurement was cancel</param>
        /// <param name="aIs2LaserActive">out parameter, true if a 2 laser measurement is active</param>
        /// <returns>true if everything works fine else false</returns>
        bool Start(out IMeasurement aMeasurement, out bool aIs2LaserActive);
    }
}
