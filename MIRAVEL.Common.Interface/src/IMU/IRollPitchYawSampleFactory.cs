/*
 * Older creation interface for roll, pitch and yaw samples, marked Obsolete in favour of
 * IRollPitchYawSampleBuilder; unlike that builder, creating its null sample needs an angle factory
 * passed in.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.IMU
{
  [Obsolete("Please use the RollPitchYawSampleBuilder.")]
  public interface IRollPitchYawSampleFactory
  {
    IRollPitchYawSample Create(IAngle aRollAngle, IAngle aPitchAngle, IAngle aYawAngle, double aLengthCounterValue);

    IRollPitchYawModeSample Create(IAngle aRollAngle, IAngle aPitchAngle, IAngle aYawAngle, double aLengthCounterValue,
      EIMUMeasurementMode aMeasurementMode);

    IRollPitchYawSample CreateNull(IAngleFactory aAngleFactory);
  }
}
