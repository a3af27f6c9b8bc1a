/*
 * Presents any cloneable value T as a tilt measurement value. The tilt angle is read and written
 * through an injected behaviour object that works on T, and Unwrap returns the held value itself.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

    public class TiltMeasurementValueWrapper<T> : ITiltMeasurementValueWrapper<T> 
        where T : System.ICloneable
    {
        private readonly ITiltMeasurementValueWrapperBehaviour<T> m_Behaviour;

        private readonly T m_MeasurementValue;

        public TiltMeasurementValueWrapper(ITiltMeasurementValueWrapperBehaviour<T> aBehaviour, T aValue)
        {
            m_Behaviour = aBehaviour;
            m_MeasurementValue = aValue;
        }

        #region ITiltMeasurementValueWrapper<T> Members

        public T Unwrap()
        {
            return m_MeasurementValue;
        }

        #endregion // ITiltMeasurementValueWrapper<T> Members

        #region ITiltMeasurementValue Members

        /// <summary>
        /// The wrapper stores no angle of its own; both the getter and the setter go through the
        /// behaviour to the held value.
        /// </summary>
        public IAngle TiltAngle
        {
            get
            {
                return m_Behaviour.GetTiltAngle(m_MeasurementValue);
            }

            set
            {
                m_Behaviour.SetTiltAngle(m_MeasurementValue, value);
            }
        }

        #endregion // ITiltMeasurementValue Members

        #region ICloneable Members

        /// <summary>
        /// Cloning copies the held value through T.Clone but shares the behaviour, and a null value
        /// stays null. TiltMeasurementAdjuster relies on this so that it adjusts the copy rather
        /// than the caller's value.
        /// </summary>
        public object Clone()
        {
            T clonedValue = m_MeasurementValue != null ? (T)m_MeasurementValue.Clone() : m_MeasurementValue;

            return new TiltMeasurementValueWrapper<T>(m_Behaviour, clonedValue);
        }

        #endregion // ICloneable Members
    }
}
