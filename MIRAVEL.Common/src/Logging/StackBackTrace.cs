/*
 * Exposes a static method that returns an empty string on every call.
 */
namespace MIRAVEL.Common.Logging
{
  public class StackBackTrace
  {
    public static string GetStackBackTrace()
    {
      return string.Empty;
    }
  }
}
