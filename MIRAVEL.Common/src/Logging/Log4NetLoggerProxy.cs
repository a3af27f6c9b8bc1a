/*
 * Adapts a log4net logger to the ILogger interface. The logger is fetched once at construction,
 * named after the given type, and every level check and write then goes through it. If that logger
 * is null, the checks return false and the writes do nothing.
 */
using MIRAVEL.Common.Interface.Logging;

namespace MIRAVEL.Common.Logging
{
  using System;
  using System.Diagnostics;
  using log4net;

  [DebuggerStepThrough]
  public class Log4NetLoggerProxy : ILogger
  {
    private readonly ILog m_Log;

    public Log4NetLoggerProxy(System.Type aTypeForLoggerName)
    {
      m_Log = LogManager.GetLogger(aTypeForLoggerName);
    }

    public bool IsDebugEnabled
    {
      get
      {
        return m_Log != null && m_Log.IsDebugEnabled;
      }
    }

    public bool IsErrorEnabled
    {
      get
      {
        return m_Log != null && m_Log.IsErrorEnabled;
      }
    }

    public bool IsInfoEnabled
    {
      get
      {
        return m_Log != null && m_Log.IsInfoEnabled;
      }
    }

    public void Debug(object aMessage)
    {
      m_Log?.Debug(aMessage);
    }

    public void Error(object aMessage)
    {
      m_Log?.Error(aMessage);
    }

    public void Info(object aMessage)
    {
      m_Log?.Info(aMessage);
    }
  }
}
