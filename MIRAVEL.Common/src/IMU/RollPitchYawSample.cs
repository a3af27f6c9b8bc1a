/*
 * Holds one orientation reading as roll, pitch and yaw angles plus a length-counter value. It
 * offers a deep-copying Clone and a degree-based text form, and its IsNull of false sets it apart
 * from RollPitchYawSampleNull.
 */
using System;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.MathStuff;

namespace MIRAVEL.Common.IMU
{
    public class RollPitchYawSample : IRollPitchYawSample
    {
        /// <summary>
        /// The default sample has all three angles at zero radians and a counter value of 0.
        /// </summary>
        public RollPitchYawSample()
            : this(new AngleRad(0), new AngleRad(0), new AngleRad(0), 0)
        {
        }

        public RollPitchYawSample(IAngle aRollAngle, IAngle aPitchAngle, IAngle aYawAngle, double aLCValue)
        {
            RollAngle = aRollAngle;
            PitchAngle = aPitchAngle;
            YawAngle = aYawAngle;
            LengthCounterValue = aLCValue;
        }

        public IAngle RollAngle { get; set; }

        public IAngle PitchAngle { get; set; }

        public IAngle YawAngle { get; set; }

        public double LengthCounterValue { get; set; }

        /// <summary>
        /// Virtual so a subclass can return its own type; the angles are cloned through ICloneable,
        /// while the double is copied by value.
        /// </summary>
        public virtual object Clone()
        {
            return new RollPitchYawSample((IAngle)((ICloneable)RollAngle).Clone(), (IAngle)((ICloneable)PitchAngle).Clone(), (IAngle)((ICloneable)YawAngle).Clone(), LengthCounterValue);
        }

        public override string ToString()
        {
            // The text looks like (Roll=1.5°, Pitch=0°, Yaw=90°, LC=12.3). The numbers are turned
            // into strings with the current culture, so the decimal separator can differ between
            // machines.
            return "(Roll=" + RollAngle.DegValue + "°, Pitch=" + PitchAngle.DegValue + "°, Yaw=" + YawAngle.DegValue + "°, LC=" + LengthCounterValue + ")";
        }

        public bool IsNull => false;
    }
}
