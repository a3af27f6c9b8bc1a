using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.IMU
{
  /// <summary>
  /// Averages roll, pitch and yaw sample sets.
  /// </summary>
  public interface IRollPitchYawSampleAverageComputer
  {
    /// <summary>
    /// Returns the average of all samples.
    /// </summary>
    /// <returns>Mean sample.</returns>
    IRollPitchYawSample GetAverage(IEnumerable<IRollPitchYawSample> aSamples);
  }
}
