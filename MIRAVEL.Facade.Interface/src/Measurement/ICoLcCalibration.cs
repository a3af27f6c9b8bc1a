using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Facade.Interface.Measurement
{
    /// <summary>
    /// Controller for the Lc calibration use case; Start returns whether it succeeded.
    /// </summary>
    public interface ICoLcCalibration : ICoScrollableControl
    {
        IVmLcCalibration VmLcCalibration { get; }

        /// <summary>
        /// starts kalibrierung tilt measurement
        /// </summary>
        /// <returns>true if its succeded else false</returns>
        bool Start();
        ICoOverviewScrollableControl CoOverview { get; set; }

        /// <summary>
        /// Scrollable control that holds the calibration screen.
        /// </summary>
        ICoScrollableControl UseCaseLcCalibration { get; set; }
    }
}
