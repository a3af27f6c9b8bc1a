/*
 * Creates an average computer for roll, pitch and yaw samples without the caller supplying any of
 * its parts.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation;

namespace MIRAVEL.Common.Interface.IMU
{
  public interface IRollPitchYawSampleAverageComputerBuilder
  {
    IRollPitchYawSampleAverageComputer Create();
  }
}
