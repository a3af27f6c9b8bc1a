using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Facade.Interface.Measurement
{
    /// <summary>
    /// Controller for the two-laser camera calibration use case.
    /// </summary>
    public interface ICoCalibration2LaserCamera : ICoScrollableControl
    {
        IVmCalibration2LaserCamera VmCalibration2LaserCamera { get; }

        /// <summary>
        /// Starts verify2 laser Focus workflow
        /// </summary>
        bool StartVerify2LaserFocus();

        /// <summary>
        /// starts kalibrierung measurement
        /// </summary>
        /// <returns>true if its succeded else false</returns>
        bool StartCalibrationMeasurement(int aZoomlevel);

        /// <summary>
        /// starts kalibrierung measurement
        /// </summary>
        /// <returns>true if its succeded else false</returns>
        bool Start();
        /// <summary>
        /// Overview control that hosts this use case page.
        /// </summary>
        ICoOverviewScrollableControl CoOverview { get; set; }

        /// <summary>
        /// Scrollable control that holds the calibration screen.
        /// </summary>
        ICoScrollableControl UseCaseCalibration2LaserCamera { get; set; }
    }
}
