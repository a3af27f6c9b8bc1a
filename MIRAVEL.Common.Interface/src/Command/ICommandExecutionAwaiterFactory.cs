/*
 * Hands out ICommandExecutionAwaiter instances for callers that need one.
 */
namespace MIRAVEL.Common.Interface.Command
{
  public interface
    ICommandExecutionAwaiterFactory
  {
    ICommandExecutionAwaiter CreateCommandExecutionAwaiter( );
  }
}
