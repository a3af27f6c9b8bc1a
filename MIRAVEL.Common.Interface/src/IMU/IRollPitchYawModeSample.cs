using System;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.IMU
{
  /// <summary>
  /// A RollPitchYawSample expand with its measurement mode. 
  /// </summary>
  public interface IRollPitchYawModeSample : IRollPitchYawSample, ICloneable, ICanBeNull
  {
    /// <summary>
    /// Settable, so a sample can be re-tagged after creation.
    /// </summary>
    EIMUMeasurementMode MeasurementMode { get; set; }
  }
}
