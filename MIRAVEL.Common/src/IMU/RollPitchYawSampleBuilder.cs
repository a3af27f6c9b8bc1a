/*
 * Builds roll-pitch-yaw samples by forwarding to an injected sample factory and adds two
 * conveniences: a default sample and a null sample. In the default sample all three angles and the
 * length counter are zero. The injected angle factory builds the default angles, and it is also
 * handed to the sample factory when a null sample is requested.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff;
using Unity;

namespace MIRAVEL.Common.IMU
{
    public class RollPitchYawSampleBuilder : IRollPitchYawSampleBuilder
    {
        private readonly IRollPitchYawSampleFactory m_SampleFactory;
        private readonly IAngleFactory m_AngleFactory;
        private const double DEFAULT_ANGLE_RAD = 0;
        private const double DEFAULT_LENGTH_COUNTER_VALUE = 0;

        public RollPitchYawSampleBuilder([Dependency] IRollPitchYawSampleFactory aSampleFactory, [Dependency] IAngleFactory aAngleFactory)
        {
            m_SampleFactory = aSampleFactory;
            m_AngleFactory = aAngleFactory;
        }

        public IRollPitchYawSample Create(IAngle aRollAngle, IAngle aPitchAngle, IAngle aYawAngle, double aLengthCounterValue)
        {
            return m_SampleFactory.Create(aRollAngle, aPitchAngle, aYawAngle, aLengthCounterValue);
        }

        public IRollPitchYawSample CreateDefault()
        {
            // Each of the three angles comes from its own CreateRad(0) call rather than from one
            // shared variable.
            var rollAngle = CreateDefaultAngle();
            var pitchAngle = CreateDefaultAngle();
            var yawAngle = CreateDefaultAngle();
            return m_SampleFactory.Create(rollAngle, pitchAngle, yawAngle, DEFAULT_LENGTH_COUNTER_VALUE);
        }

        /// <summary>
        /// Works like the four-argument Create but also passes the measurement mode, which yields
        /// an IRollPitchYawModeSample instead of a plain sample.
        /// </summary>
        public IRollPitchYawModeSample Create(IAngle aRollAngle, IAngle aPitchAngle, IAngle aYawAngle, double aLengthCounterValue, EIMUMeasurementMode aMeasurementMode)
        {
            return m_SampleFactory.Create(aRollAngle, aPitchAngle, aYawAngle, aLengthCounterValue, aMeasurementMode);
        }

        public IRollPitchYawSample CreateNull()
        {
            return m_SampleFactory.CreateNull(m_AngleFactory);
        }

        private IAngle CreateDefaultAngle()
        {
            return m_AngleFactory.CreateRad(DEFAULT_ANGLE_RAD);
        }
    }
}
