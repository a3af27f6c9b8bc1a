/*
 * Evaluates a sequence of conditions in order and returns the result of the last one evaluated.
 * Subclasses decide which result ends the loop early, and this gives AND and OR their
 * short-circuit behaviour. Conditions after the stopping one are never called.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.Boolean
{
    public abstract class ConditionCompositeBase<T> :
        ICondition<T>
    {
        #region Member

        private readonly IEnumerable<ICondition<T>> m_Conditions;

        #endregion

        #region Constructor

        protected ConditionCompositeBase(IEnumerable<ICondition<T>> aConditions)
        {
            m_Conditions = aConditions;
        }

        #endregion

        #region Template Methods

        /// <summary>
        /// Returns true when aConditionResult already decides the overall outcome.
        /// </summary>
        protected abstract bool StopIterationAtConditionResult(bool aConditionResult);

        #endregion

        #region ICondition Member

        public bool Check(T x)
        {
            // Starting at true means an empty sequence returns true for AND and for OR alike.
            bool result = true;
            foreach (var condition in m_Conditions)
            {
                result = condition.Check(x);
                if (StopIterationAtConditionResult(result))
                {
                    break;
                }
            }
            return result;
        }

        #endregion
    }
}
