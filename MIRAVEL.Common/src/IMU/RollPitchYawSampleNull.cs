/*
 * Stands in for a missing orientation sample. IsNull is true and the counter value is NaN. Each
 * angle is a null angle made by the injected factory on first read and then cached. All setters
 * discard their input.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.IMU
{
    public class RollPitchYawSampleNull : IRollPitchYawSample
    {
        private readonly IAngleFactory m_AngleFactory;
        private IAngle m_RollAngle;
        private IAngle m_PitchAngle;
        private IAngle m_YawAngle;

        public RollPitchYawSampleNull(IAngleFactory aAngleFactory)
        {
            m_AngleFactory = aAngleFactory;
        }

        public object Clone()
        {
            // The clone starts with an empty cache and creates its own null angles when they are
            // read.
            return new RollPitchYawSampleNull(m_AngleFactory);
        }

        public bool IsNull => true;

        public IAngle RollAngle
        {
            get => m_RollAngle ?? (m_RollAngle = m_AngleFactory.CreateNull());
            // Writes are ignored, so this object keeps reporting null angles and NaN.
            set { }
        }

        public IAngle PitchAngle
        {
            get => m_PitchAngle ?? (m_PitchAngle = m_AngleFactory.CreateNull());
            set { }
        }

        public IAngle YawAngle
        {
            get => m_YawAngle ?? (m_YawAngle = m_AngleFactory.CreateNull());
            set { }
        }

        public double LengthCounterValue
        {
            get => double.NaN;
            set { }
        }
    }
}
