/*
 * Builds condition objects for the rule code. Each method returns a fresh instance that wraps its
 * arguments, with no caching or argument checks here. Conditions are composed by nesting calls,
 * for example CreateNot(CreateAnd(a, b)). Most methods produce ICondition<T>. The last two produce
 * conditions over two arguments, each argument tested by its own delegate.
 */
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Rule.Condition.Boolean;

namespace MIRAVEL.Common.Rule.Condition
{
    using System;
    using System.Collections.Generic;
    using MIRAVEL.Common.Rule.Condition.Boolean;

    public class BooleanConditionFactory : IBooleanConditionFactory
    {
        #region IBooleanConditionFactory Members

        public ICondition<T> CreateAnd<T>(IEnumerable<ICondition<T>> aConditions)
        {
            return new ConditionCompositeAnd<T>(aConditions);
        }

        /// <summary>
        /// The params overload lets callers write CreateAnd(a, b, c). A list or other sequence
        /// binds to the IEnumerable overload instead, and both hand their conditions to the same
        /// composite type.
        /// </summary>
        public ICondition<T> CreateAnd<T>(params ICondition<T>[] aConditions)
        {
            return new ConditionCompositeAnd<T>(aConditions);
        }

        public ICondition<T> CreateOr<T>(IEnumerable<ICondition<T>> aConditions)
        {
            return new ConditionCompositeOr<T>(aConditions);
        }

        public ICondition<T> CreateNot<T>(ICondition<T> aCondition)
        {
            return new ConditionDecoratorNot<T>(aCondition);
        }

        public ICondition<T> CreateConst<T>(bool aReturnValue)
        {
            return new ConditionConst<T>(aReturnValue);
        }

        public ICondition<T> CreateTrue<T>()
        {
            return new ConditionAlwaysTrue<T>();
        }

        public ICondition<T> CreateFalse<T>()
        {
            return new ConditionAlwaysFalse<T>();
        }
        #endregion

        public ICondition<T> CreateSimpleCondition<T>(Func<T, bool> aCheckFunc)
        {
            return new SimpleCondition<T>(aCheckFunc);
        }

        /// <summary>
        /// Both delegates are stored as given. SimpleAndCondition shows the short-circuit order in
        /// which they run.
        /// </summary>
        public ICondition<T0, T1> CreateSimpleAndCondition<T0, T1>(Func<T0, bool> aFirstParamCheckFunc, Func<T1, bool> aSecondParamCheckFunc)
        {
            return new SimpleAndCondition<T0, T1>(aFirstParamCheckFunc, aSecondParamCheckFunc);
        }

        public ICondition<T0, T1> CreateSimpleOrCondition<T0, T1>(Func<T0, bool> aFirstParamCheckFunc, Func<T1, bool> aSecondParamCheckFunc)
        {
            return new SimpleOrCondition<T0, T1>(aFirstParamCheckFunc, aSecondParamCheckFunc);
        }
    }
}
