/*
 * Extends the roll/pitch/yaw sample with an IMU measurement mode, which is stored as given.
 * Cloning copies the mode along with deep-cloned angles, so the copy keeps this subtype.
 */
using System;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.IMU {
    public class RollPitchYawModeSample : RollPitchYawSample, IRollPitchYawModeSample {
        public RollPitchYawModeSample (IAngle aRollAngle, IAngle aPitchAngle, IAngle aYawAngle, double aLCValue, EIMUMeasurementMode aMeasurementMode) : base(aRollAngle, aPitchAngle, aYawAngle, aLCValue) {
            this.MeasurementMode = aMeasurementMode;
        }

        public EIMUMeasurementMode MeasurementMode { get; set; }

        /// <summary>
        /// Overrides the base clone so the copy stays a RollPitchYawModeSample. Each angle must
        /// implement ICloneable, or the cast throws InvalidCastException.
        /// </summary>
        public override object Clone () {
            return new RollPitchYawModeSample((IAngle)((ICloneable)this.RollAngle).Clone (), (IAngle)((ICloneable)this.PitchAngle).Clone (), (IAngle)((ICloneable)this.YawAngle).Clone (), this.LengthCounterValue, this.MeasurementMode);
        }
    }
}
