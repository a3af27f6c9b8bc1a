/*
 * Forwards a progress fraction only when its rounded-up percent, divided by the step, rises above
 * the last forwarded value.
 */
using System;

namespace MIRAVEL.Common.WebService
{
  public class ProgressThrottlerPercent : IProgress<float>
  {
    IProgress<float> m_Progress;
    private readonly double m_Step;
    private double m_LastStep;

    public ProgressThrottlerPercent(IProgress<float> aProgress, double aStep)
    {
      if (aProgress == null)
      {
        throw new ArgumentNullException("progress");
      }
      m_Progress = aProgress;

      // aStep => 100% / 10 // zB 4% / 10Schritte = aStep 0,4 
      m_Step = aStep;
    }

    public void Report(float aValue)
    {
      // immer aufgerundet
      var currentStep = Math.Ceiling(aValue * 100) / m_Step;

      // E.g. with step 5, 0.123 gives 13/5 = 2.6 and is sent, while 0.13 repeats 2.6 and is
      // dropped. m_LastStep starts at 0, so a value of 0 is never sent.
      if (currentStep <= m_LastStep)
      {
        return;
      }

      m_LastStep = currentStep;
      m_Progress.Report(aValue);
    }
  }
}
