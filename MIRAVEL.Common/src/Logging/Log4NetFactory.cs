/*
 * Hands out log4net loggers through an interface. Both overloads delegate to LogManager.GetLogger,
 * which returns the same logger instance for the same name.
 */
using MIRAVEL.Common.Interface.Logging;

namespace MIRAVEL.Common.Logging
{
  using System;
  using log4net;
  using System.Diagnostics;

  [DebuggerStepThrough]
  public class Log4NetFactory : ILog4NetFactory
  {
    public ILog Create(Type aType4Name)
    {
      return LogManager.GetLogger(aType4Name);
    }

    public ILog Create(string aName)
    {
      return LogManager.GetLogger(aName);
    }
  }
}
