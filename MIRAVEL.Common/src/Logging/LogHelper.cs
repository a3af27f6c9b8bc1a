/*
 * Writes method trace lines to a log4net logger and tolerates a null logger. The enter and leave
 * helpers get the method name from the compiler through CallerMemberName and append a fixed
 * marker. They build that string only when debug is enabled.
 */
namespace MIRAVEL.Common.Logging
{
  using log4net;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;

  [DebuggerStepThrough]
  public static class LogHelper
  {
    #region Fields

    private const string M_ENTER = " (ENTER)";

    private const string M_LEAVE = " (LEAVE)";

    #endregion Fields

    #region Methods

    public static void LogDebug(ILog aLog, string aMethodName)
    {
      if (aLog != null)
      {
        aLog.Debug(aMethodName);
      }
    }

    public static void LogDebugMethodEnterIfDebugEnabled(ILog aLog, [CallerMemberName] string aMethodName = null)
    {
      if (aLog != null && aLog.IsDebugEnabled)
      {
        aLog.Debug(aMethodName + M_ENTER);
      }
    }

    public static void LogDebugMethodLeaveIfDebugEnabled(ILog aLog, [CallerMemberName] string aMethodName = null)
    {
      if (aLog != null && aLog.IsDebugEnabled)
      {
        aLog.Debug(aMethodName + M_LEAVE);
      }
    }

    #endregion Methods
  }
}
