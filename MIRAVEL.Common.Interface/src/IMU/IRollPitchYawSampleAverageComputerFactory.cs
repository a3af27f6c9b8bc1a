/*
 * Creates a roll, pitch and yaw sample average computer from supplied collaborators: a sample
 * builder, an angle average computer and a summary statistics computer for the means.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation;

namespace MIRAVEL.Common.Interface.IMU
{
  public interface IRollPitchYawSampleAverageComputerFactory
  {
    IRollPitchYawSampleAverageComputer Create(IRollPitchYawSampleBuilder aSampleBuilder,
      IAngleAverageComputer aAngleAverageComputer,
      ISummaryStatisticsComputer aMeanComputer);
  }
}
