/*
 * Shared storage for the two-argument conditions. It keeps one delegate per argument, and each
 * subclass decides in Check how the two results combine.
 */
using System;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition
{
    public abstract class SimpleConditionBase<T0, T1> : ICondition<T0, T1>
    {
        protected readonly Func<T0, bool> m_FirstParamCheckFunc;
        protected readonly Func<T1, bool> m_SecondParamCheckFunc;

        public abstract bool Check(T0 aParam0, T1 aParam1);

        /// <summary>
        /// Neither delegate is checked for null here. A null delegate throws NullReferenceException
        /// only when Check invokes it.
        /// </summary>
        protected SimpleConditionBase(Func<T0, bool> aFirstParamCheckFunc, Func<T1, bool> aSecondParamCheckFunc)
        {
            this.m_FirstParamCheckFunc = aFirstParamCheckFunc;
            this.m_SecondParamCheckFunc = aSecondParamCheckFunc;
        }
    }
}
