/*
 * Creates roll, pitch and yaw samples from three angles and a length counter value, optionally
 * tagged with a measurement mode, and also default and null samples.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.IMU
{
  public interface IRollPitchYawSampleBuilder
  {
    IRollPitchYawSample Create(IAngle aRollAngle, IAngle aPitchAngle, IAngle aYawAngle, double aLengthCounterValue);
    IRollPitchYawSample CreateDefault();
    IRollPitchYawModeSample Create(IAngle aRollAngle, IAngle aPitchAngle, IAngle aYawAngle, double aLengthCounterValue,
      EIMUMeasurementMode aMeasurementMode);
    IRollPitchYawSample CreateNull();
  }
}
