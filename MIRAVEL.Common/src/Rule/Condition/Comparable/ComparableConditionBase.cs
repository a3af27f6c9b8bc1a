/*
 * Base for comparison conditions. Check calls CompareTo on the stored compare object with the
 * input, and each subclass maps the sign of the result to true or false. Because the stored object
 * is on the left, a negative result means the input is greater.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Comparable
{
    public abstract class ComparableConditionBase<T> :
        ICondition<T> where T : System.IComparable
    {
        #region Member

        private T m_CompareObject;

        #endregion

        protected abstract bool CheckCompareResult(int aCompareResult);

        #region Constructor

        public ComparableConditionBase(T aCompareObject)
        {
            m_CompareObject = aCompareObject;
        }

        #endregion

        #region ICondition Member

        public bool Check(T x)
        {
            // For example, with 5 stored and 7 as input, 5.CompareTo(7) is negative, so Greater
            // accepts 7.
            var compareResult =  m_CompareObject.CompareTo(x);
            return CheckCompareResult(compareResult);
        }

        #endregion
    }
}
