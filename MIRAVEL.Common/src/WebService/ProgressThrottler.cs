using System;

namespace MIRAVEL.Common.WebService
{
  /// <summary>
  /// Forwards only every (aCountMax + 1)th Report call to the wrapped progress.
  /// </summary>
  public class ProgressThrottler<T> : IProgress<T>
  {
    IProgress<T> m_Progress;

    int m_CountMax;
    int m_Counter;

    /// <summary>
    /// Calls the specified IProgress after a certain amount of Report() calls.
    /// </summary>
    /// <param name="aProgress">The IProgress instance.</param>
    /// <param name="aCountMax">The amount of calls before the IProgress is called.</param>
    public ProgressThrottler(IProgress<T> aProgress, int aCountMax)
    {
      if (aProgress == null)
      {
        throw new ArgumentNullException("progress");
      }
      m_Progress = aProgress;

      m_CountMax = aCountMax;
    }

    public void Report(T value)
    {
      // The counter starts at 0, so the very first call is forwarded, then one in every aCountMax
      // + 1 after that; a negative aCountMax never forwards.
      if (m_Counter == m_CountMax)
      {
        ReportAndReset(value);
      }
      m_Counter++;
    }

    void ReportAndReset(T value)
    {
      m_Progress.Report(value);
      m_Counter = 0;
    }
  }
}
