using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Facade.Interface.Measurement
{
    public interface ICoTiltCalibration : ICoScrollableControl
    {
        IVmTiltCalibration VmTiltCalibration { get; }

        /// <summary>
        /// starts kalibrierung tilt measurement
        /// </summary>
        /// <returns>true if its succeded else false</returns>
        bool Start();
        ICoOverviewScrollableControl CoOverview { get; set; }

        ICoScrollableControl UseCaseTiltCalibration { get; set; }
    }
}
