using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Represents a closed interval between a lower and an upper limit.
    /// </summary>
    /// <remarks>
    /// The <see cref="Range"/> class encapsulates a pair of values representing the
    /// lower and upper boundaries of a range. These boundaries are specified as double-precision
    /// floating-point numbers, allowing for precise representation of values.
    ///
    /// This class provides functionality to store and retrieve the values, and
    /// emits notifications when the lower or upper limit is changed.
    /// </remarks>
    public class Range : IRange
    {
        #region Fields

        protected  double m_LowerLimit;
        protected double m_UpperLimit;

        #endregion

        #region Events
        
        public event EventHandler<EventArgs> LowerLimitChanged;

        public event EventHandler<EventArgs> UpperLimitChanged;

        #endregion

        #region Ctor 
        
        /// <summary>
        /// Both limits are NaN until set, marking the range as not yet defined.
        /// </summary>
        public Range()
        {
            m_LowerLimit = double.NaN;
            m_UpperLimit = double.NaN;
        }

        public Range(double aLowerLimit,double aUpperLimit)
        {
            m_LowerLimit = aLowerLimit;
            m_UpperLimit = aUpperLimit;
        }

        #endregion

        #region Implementation of IRange

        public double LowerLimit
        {
            get { return m_LowerLimit; }
            set
            {
                // Equals is used instead of == because NaN.Equals(NaN) is true, so setting NaN
                // over NaN raises no event, while == would treat it as a change every time.
                if (m_LowerLimit.Equals(value))
                {
                    return;
                }

                m_LowerLimit = value;
                // Fires only on a real change and after the field is updated, so handlers see the
                // new value.
                LowerLimitChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public double UpperLimit
        {
            get { return m_UpperLimit; }
            set
            {
                if (m_UpperLimit.Equals(value))
                {
                    return;
                }

                m_UpperLimit = value;
                UpperLimitChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion
    }

}
