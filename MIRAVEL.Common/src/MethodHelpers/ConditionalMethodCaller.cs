/*
 * Runs a stored action once some condition in a list accepts the parameters. Each
 * StartConditionalCallMethod checks the conditions in order. The first one that passes triggers
 * the action; then every condition is reset and the remaining ones are skipped for that call.
 */
using MIRAVEL.Common.Interface.MethodHelpers;
using System;
using System.Collections.Generic;

namespace MIRAVEL.Common.MethodHelpers
{
  public class ConditionalMethodCaller<TMethodParamsType> : IConditionalMethodCaller<TMethodParamsType>
  {
    protected readonly IEnumerable<IMethodCallCondition<TMethodParamsType>> m_MethodCallConditions;

    protected readonly Action<TMethodParamsType> m_MethodToConditionallyCalled;

    public ConditionalMethodCaller(IEnumerable<IMethodCallCondition<TMethodParamsType>> aMethodCallConditions, Action<TMethodParamsType> aMethodToConditionallyCalled)
    {
      m_MethodCallConditions = aMethodCallConditions;
      m_MethodToConditionallyCalled = aMethodToConditionallyCalled;
    }

    #region Public methods

    public virtual void StartConditionalCallMethod(TMethodParamsType aMethodParams)
    {
      // With no action set, this returns before any condition is checked, so stateful conditions
      // such as call counters do not advance.
      if (m_MethodToConditionallyCalled == null)
      {
        return;
      }

      foreach (var tmpCondition in m_MethodCallConditions)
      {
        if (tmpCondition.Check(aMethodParams))
        {
          m_MethodToConditionallyCalled(aMethodParams);
          ResetConditions();
          return;
        }
      }
    }

    #endregion Public methods

    #region Protected methods

    protected void ResetConditions()
    {
      foreach (var tmpCondition in m_MethodCallConditions)
      {
        tmpCondition.Reset();
      }
    }

    #endregion Protected methods
  }
}
