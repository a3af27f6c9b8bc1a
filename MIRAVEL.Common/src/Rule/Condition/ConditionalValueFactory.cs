/*
 * Wraps the given condition in a new ConditionalValue on each call, so one condition can back
 * several choosers.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition
{
    public class ConditionalValueFactory : IConditionalValueFactory
    {
        #region IConditionalValueFactory Members

        public IConditionalValue<T> Create<T>(ICondition<T> aCondition)
        {
            return new ConditionalValue<T>(aCondition);
        }

        #endregion
    }
}
