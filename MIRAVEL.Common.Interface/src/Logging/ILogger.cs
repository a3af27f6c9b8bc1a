namespace MIRAVEL.Common.Interface.Logging
{
  /// <summary>
  /// Define a simple Logger interface that you can inject in your class, so it is up to your application and the container to know who to log to.
  /// </summary>
  public interface ILogger
  {
    /// <summary>
    /// Check these flags before building expensive log messages.
    /// </summary>
    bool IsDebugEnabled { get; }
    bool IsErrorEnabled { get; }
    bool IsInfoEnabled { get; }

    void Debug(object aMessage);

    void Error(object aMessage);

    void Info(object aMessage);
  }
}
