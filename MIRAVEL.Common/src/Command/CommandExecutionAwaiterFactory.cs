/*
 * Returns a new CommandExecutionAwaiter on each call, so awaiters share no pending state.
 */
using MIRAVEL.Common.Interface.Command;

namespace MIRAVEL.Common.Command
{
  public class CommandExecutionAwaiterFactory
    : ICommandExecutionAwaiterFactory
  {
    public ICommandExecutionAwaiter CreateCommandExecutionAwaiter()
    {
      return new CommandExecutionAwaiter();
    }
  }
}
