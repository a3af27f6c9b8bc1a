/*
 * Builds the concrete orientation sample types: a plain sample, a sample carrying a measurement
 * mode, or a null sample whose angles come from the supplied angle factory. Each call returns a
 * new object, and the factory keeps no state.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.IMU
{
    public class RollPitchYawSampleFactory : IRollPitchYawSampleFactory
    {
        public IRollPitchYawSample Create(IAngle aRollAngle, IAngle aPitchAngle, IAngle aYawAngle, double aLengthCounterValue)
        {
            return new RollPitchYawSample(aRollAngle, aPitchAngle, aYawAngle, aLengthCounterValue);
        }

        public IRollPitchYawModeSample Create(IAngle aRollAngle, IAngle aPitchAngle, IAngle aYawAngle, double aLengthCounterValue, EIMUMeasurementMode aMeasurementMode)
        {
            return new RollPitchYawModeSample(aRollAngle, aPitchAngle, aYawAngle, aLengthCounterValue, aMeasurementMode);
        }

        /// <summary>
        /// The null sample keeps the angle factory and uses it only when one of its angles is first
        /// read.
        /// </summary>
        public IRollPitchYawSample CreateNull(IAngleFactory aAngleFactory)
        {
            return new RollPitchYawSampleNull(aAngleFactory);
        }
    }
}
