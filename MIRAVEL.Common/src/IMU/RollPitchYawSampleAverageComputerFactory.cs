/*
 * Creates a RollPitchYawSampleAverageComputer from the three collaborators passed in, so the
 * builder and averagers are chosen by the caller. It holds no state and returns a new instance per
 * call.
 */
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation;

namespace MIRAVEL.Common.IMU
{
    public class RollPitchYawSampleAverageComputerFactory : IRollPitchYawSampleAverageComputerFactory
    {
        public IRollPitchYawSampleAverageComputer Create(IRollPitchYawSampleBuilder aSampleBuilder, IAngleAverageComputer aAngleAverageComputer, ISummaryStatisticsComputer aMeanComputer)
        {
            return new RollPitchYawSampleAverageComputer(aSampleBuilder, aAngleAverageComputer, aMeanComputer);
        }
    }
}
