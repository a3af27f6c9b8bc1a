/*
 * Adds a one-shot timer to the conditional caller. Each call stores its parameters and restarts
 * the timer. The action then runs either when a condition passes or, if no further call arrives
 * within the interval, from the timer with the last stored parameters.
 */
namespace MIRAVEL.Common.MethodHelpers
{
  using MIRAVEL.Common.Extensions;
  using MIRAVEL.Common.Interface.MethodHelpers;
  using System;
  using System.Collections.Generic;
  using System.Timers;

  public class ConditionalOrTimerMethodCaller<TMethodParamsType> : ConditionalMethodCaller<TMethodParamsType>
  {
    private readonly Timer m_Timer;

    private TMethodParamsType m_CurrentMethodParams;

    private bool m_CheckCondition = true;

    public ConditionalOrTimerMethodCaller(IList<IMethodCallCondition<TMethodParamsType>> aMethodCallConditions, int aTimerElapsedMilliSeconds, Action<TMethodParamsType> aMethodToConditionallyCalled) : base(aMethodCallConditions, aMethodToConditionallyCalled)
    {
      m_Timer = new Timer();
      m_Timer.Elapsed += OnTimedEvent;
      // With AutoReset false, the timer fires at most once per start.
      m_Timer.AutoReset = false;
      m_Timer.Interval = aTimerElapsedMilliSeconds;
    }

    public override void StartConditionalCallMethod(TMethodParamsType aMethodParams)
    {
      if (m_MethodToConditionallyCalled == null)
      {
        return;
      }

      m_CurrentMethodParams = aMethodParams;
      m_CheckCondition = true;
      m_Timer.StartNew();

      foreach (var tmpCondition in m_MethodCallConditions)
      {
        // A passing condition stops the timer and runs the action, and the loop still goes on to
        // any later conditions.
        if (tmpCondition.Check(aMethodParams) && m_CheckCondition)
        {
          m_Timer.Stop();
          m_MethodToConditionallyCalled(aMethodParams);
        }

        // The flag is false here only if the timer fired during this loop, because it is set true
        // at the start of each call. The timer itself resets no counter, so counts carry on after
        // a timer firing.
        if (m_CheckCondition == false)
        {
          ResetConditions();
          return;
        }
      }
    }

    #region Private methods

    private void OnTimedEvent(object aSender, ElapsedEventArgs aE)
    {
      m_CheckCondition = false;
      m_MethodToConditionallyCalled?.Invoke(m_CurrentMethodParams);
    }

    #endregion Private methods
  }
}
