/*
 * Builds a caller that fires its action after a given number of calls or, failing that, when a
 * timer runs out. It pairs one MethodCountExpiredMethodCallCondition with a
 * ConditionalOrTimerMethodCaller that uses the given interval in milliseconds.
 */
namespace MIRAVEL.Common.MethodHelpers
{
  using MIRAVEL.Common.Interface.MethodHelpers;
  using System;
  using System.Collections.Generic;

  public class ConditionalMethodCallerBuilder : IConditionalMethodCallerBuilder
  {
    public IConditionalMethodCaller<TMethodParamsType> BuildTimeOrMethodCallExpiredMethodCaller<TMethodParamsType>(int aCallMethodAtLeastCounterExpired, int aCallMethodAtLeastTimerExpiredInMilliseconds, Action<TMethodParamsType> aMethodToCall)
    {
      var tmpMethodCountExpiredMethodCallCondition = new MethodCountExpiredMethodCallCondition<TMethodParamsType>(aCallMethodAtLeastCounterExpired);

      return new ConditionalOrTimerMethodCaller<TMethodParamsType>(new List<IMethodCallCondition<TMethodParamsType>>() { tmpMethodCountExpiredMethodCallCondition }, aCallMethodAtLeastTimerExpiredInMilliseconds, aMethodToCall);
    }
  }
}
