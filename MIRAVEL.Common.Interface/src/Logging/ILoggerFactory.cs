/*
 * Creates a log4net-backed ILogger proxy whose logger name comes from the given type.
 */
using System;

namespace MIRAVEL.Common.Interface.Logging
{
  public interface ILoggerFactory
  {
    ILogger CreateLog4NetLoggerProxy(Type aTypeForLoggerName);
  }
}
