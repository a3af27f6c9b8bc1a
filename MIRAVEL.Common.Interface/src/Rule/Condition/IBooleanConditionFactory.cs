/*
 * Composes and adapts conditions. And, Or and Not combine existing ICondition<T> instances; Const,
 * True and False give fixed results. The Simple variants wrap plain delegates, and the
 * two-parameter ones pair one check per argument into an ICondition<T0, T1>, joined by and or by
 * or.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Rule.Condition
{
    //method-order: SortBy, SortAlphabetically
    public interface IBooleanConditionFactory
    {
        ICondition<T> CreateAnd<T>(IEnumerable<ICondition<T>> aConditions);
        /// <summary>
        /// The params overload lets callers list conditions inline, without building a collection
        /// first.
        /// </summary>
        ICondition<T> CreateAnd<T>(params ICondition<T>[] aConditions);
        ICondition<T> CreateOr<T>(IEnumerable<ICondition<T>> aConditions);
        ICondition<T> CreateNot<T>(ICondition<T> aCondition);

        ICondition<T> CreateConst<T>(bool aReturnValue);
        ICondition<T> CreateTrue<T>();
        ICondition<T> CreateFalse<T>();

        ICondition<T> CreateSimpleCondition<T>(System.Func<T, bool> aCheckFunc);
        ICondition<T0, T1> CreateSimpleAndCondition<T0, T1>(System.Func<T0, bool> aFirstParamCheckFunc, System.Func<T1, bool> aSecondParamCheckFunc);
        ICondition<T0, T1> CreateSimpleOrCondition<T0, T1>(System.Func<T0, bool> aFirstParamCheckFunc, System.Func<T1, bool> aSecondParamCheckFunc);
    }
}
