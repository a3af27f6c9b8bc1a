/*
 * Pairs each log4net level with a console echo. Each extension method sends the message to the
 * given ILog at its level and then writes the same text through MIRAVELConsole.WriteLine. The
 * console line is written even when the logger filters that level out.
 */
namespace MIRAVEL.Common.Logging
{
  using MIRAVEL.Common.Tools;
  using log4net;

  public static class Log4NetExtensions
  {
    public static void DebugAndConsole(this ILog aLog, string aMessage)
    {
      aLog.Debug(aMessage);
      MIRAVELConsole.WriteLine(aMessage);
    }

    public static void InfoAndConsole(this ILog aLog, string aMessage)
    {
      aLog.Info(aMessage);
      MIRAVELConsole.WriteLine(aMessage);
    }

    public static void WarnAndConsole(this ILog aLog, string aMessage)
    {
      aLog.Warn(aMessage);
      MIRAVELConsole.WriteLine(aMessage);
    }

    public static void ErrorAndConsole(this ILog aLog, string aMessage)
    {
      aLog.Error(aMessage);
      MIRAVELConsole.WriteLine(aMessage);
    }

    public static void FatalAndConsole(this ILog aLog, string aMessage)
    {
      aLog.Fatal(aMessage);
      MIRAVELConsole.WriteLine(aMessage);
    }
  }
}
