using System;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.IMU
{
  /// <summary>
  /// Class to store a roll, pitch and yaw sample.
  /// </summary>
  public interface IRollPitchYawSample : ICloneable, ICanBeNull
  {
    /// <summary>
    /// Roll from the imu sensor ( orientation angle with respect to its longitudinal
    /// axis ). Right positiv.
    /// </summary>
    IAngle RollAngle { get; set; }

    /// <summary>
    /// Pitch from the imu sensor ( orientation angle with respect to its lateral
    /// axis ). Top positive.
    /// </summary>
    IAngle PitchAngle { get; set; }

    /// <summary>
    /// Yaw from the imu sensor ( orientation angle with respect to its vertical axis )
    /// in seconds. Right positive.
    /// </summary>
    IAngle YawAngle { get; set; }

    /// <summary>
    /// Length counter value of the measurement level for a measurement point based on
    /// imu data. Foot (or meter for information).
    /// </summary>
    double LengthCounterValue { get; set; }
  }
}
