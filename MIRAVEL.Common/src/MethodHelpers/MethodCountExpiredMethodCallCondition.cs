/*
 * Counts calls and passes every Nth one. Check increments the counter and, once it reaches the
 * threshold, returns true and restarts from zero. With a threshold of 3, calls 1 and 2 return
 * false and call 3 returns true. A threshold of 1 or less passes every call.
 */
using MIRAVEL.Common.Interface.MethodHelpers;

namespace MIRAVEL.Common.MethodHelpers
{
  public class MethodCountExpiredMethodCallCondition<TMethodParamsType> : IMethodCallCondition<TMethodParamsType>
  {
    private readonly int m_CallMethodAtLeastCounterExpired;

    private int m_CurrentMethodCallCount;

    public MethodCountExpiredMethodCallCondition(int aCallMethodAtLeastCounterExpired)
    {
      m_CallMethodAtLeastCounterExpired = aCallMethodAtLeastCounterExpired;
    }

    public bool Check(TMethodParamsType aMethodParams)
    {
      var tmpConditionSatisfied = false;
      m_CurrentMethodCallCount++;
      if (m_CurrentMethodCallCount >= m_CallMethodAtLeastCounterExpired)
      {
        tmpConditionSatisfied = true;
        m_CurrentMethodCallCount = 0;
      }

      return tmpConditionSatisfied;
    }

    public void Reset()
    {
      m_CurrentMethodCallCount = 0;
    }
  }
}
