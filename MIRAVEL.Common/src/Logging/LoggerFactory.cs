/*
 * Creates ILogger instances; each call builds a new Log4NetLoggerProxy named after the given type.
 */
using MIRAVEL.Common.Interface.Logging;

namespace MIRAVEL.Common.Logging
{
  using System;
  using System.Diagnostics;

  [DebuggerStepThrough]
  public class LoggerFactory : ILoggerFactory
  {
    public ILogger CreateLog4NetLoggerProxy(System.Type aTypeForLoggerName)
    {
      return new Log4NetLoggerProxy(aTypeForLoggerName);
    }
  }
}
