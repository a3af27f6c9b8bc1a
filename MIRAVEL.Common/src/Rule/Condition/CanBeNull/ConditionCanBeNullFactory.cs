/*
 * Creates conditions on the IsNull flag of ICanBeNull values: one accepts flagged values and the
 * other rejects them. Each call returns a new instance, and both conditions throw on a null
 * reference.
 */
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.CanBeNull;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Rule.Condition.CanBeNull
{
    public class ConditionCanBeNullFactory : IConditionCanBeNullFactory
    {
        public ICondition<T> CreateIsNull<T>() where T : ICanBeNull
        {
            return new ConditionIsNull<T>();
        }

        public ICondition<T> CreateIsNotNull<T>() where T : ICanBeNull
        {
            return new ConditionIsNotNull<T>();
        }
    }
}
