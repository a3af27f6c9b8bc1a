/*
 * Runs an action now or later by a condition; the callback is optional.
 */
using System;


namespace MIRAVEL.Common.Interface.Command
{
  public interface
    ICommandExecutionAwaiter
  {
    bool IsAwaitingExecution { get; }

    void ExecuteNowOrDelayed( Func< bool > aCanExecuteCondition, Action aCommand, Action aCallback = null );
  }
}
