/*
 * Runs a command at once when its condition holds; otherwise it polls the condition on a
 * BackgroundWorker every 500 ms and runs the command once the condition becomes true.
 * ExecuteNowOrDelayed keeps the condition, command and callback in fields, so a later call
 * replaces a pending one and the worker runs the newest when it finishes. ExecuteAndReset invokes
 * the command, clears the state, disposes the worker and then calls the callback.
 */
using System;
using System.ComponentModel;
using System.Threading;

using MIRAVEL.Common.Interface.Command;

namespace MIRAVEL.Common.Command
{
  public class CommandExecutionAwaiter
    : ICommandExecutionAwaiter
  {
    private const short CONDITION_CHECK_INTERVAL = 500;

    private Func<bool> m_CanExecuteCondition;
    private Action     m_Command;
    private Action     m_Callback;
    private BackgroundWorker m_BackgroundWorkerAwaitCanExecute;

    #region Properties

    public bool IsAwaitingExecution { get; private set; }

    /// <summary>
    /// Reads false when no condition is set, so an awaiter with cleared state never delays.
    /// </summary>
    private bool HasToDelayExecution
    {
      get
      {
        if (m_CanExecuteCondition == null)
        {
          return false;
        }

        return !m_CanExecuteCondition();
      }
    }

    /// <summary>
    /// Created on first use, then disposed and nulled by ExecuteAndReset, so each delayed run gets
    /// a new worker with its handlers attached once.
    /// </summary>
    private BackgroundWorker BackgroundWorkerAwaitCanExecute
    {
      get
      {
        if (m_BackgroundWorkerAwaitCanExecute == null)
        {
          m_BackgroundWorkerAwaitCanExecute = new BackgroundWorker();
          m_BackgroundWorkerAwaitCanExecute.DoWork                     += BackgroundWorkerAwaitCanExecute_DoWork;
          m_BackgroundWorkerAwaitCanExecute.RunWorkerCompleted         += BackgroundWorkerAwaitCanExecute_RunWorkerCompleted;
        }

        return m_BackgroundWorkerAwaitCanExecute;
      }
    }

    #endregion

    #region Methods: ICommandExecutionAwaiter

    public void ExecuteNowOrDelayed(Func<bool> aCanExecuteCondition, Action aCommand, Action aCallback = null)
    {
      if (aCanExecuteCondition == null || aCommand == null)
      {
        return;
      }

      m_CanExecuteCondition = aCanExecuteCondition;
      m_Command             = aCommand;
      m_Callback            = aCallback;

      if (HasToDelayExecution)
      {
        IsAwaitingExecution = true;
        // If a worker is already polling, only the stored fields change, and the running loop uses
        // the new condition at its next check.
        if (!BackgroundWorkerAwaitCanExecute.IsBusy)
        {
          BackgroundWorkerAwaitCanExecute.RunWorkerAsync();
        }
      }
      else
      {
        ExecuteAndReset();
      }
    }

    #endregion

    #region Event Handling: BackgroundWorkerAwaitCanExecute

    private void BackgroundWorkerAwaitCanExecute_DoWork(object aSender, DoWorkEventArgs aE)
    {
      // The loop blocks the worker thread, not the caller, and checks the condition every 500 ms
      // until it returns true, with no timeout.
      if (m_CanExecuteCondition == null)
      {
        return;
      }

      var lCanExecute = m_CanExecuteCondition();
      while (!lCanExecute)
      {
        Thread.Sleep(CONDITION_CHECK_INTERVAL);
        lCanExecute = m_CanExecuteCondition();
      }
    }

    /// <summary>
    /// BackgroundWorker raises this on the synchronization context captured at RunWorkerAsync, such
    /// as a UI thread, so the command runs there.
    /// </summary>
    private void BackgroundWorkerAwaitCanExecute_RunWorkerCompleted(object aSender, RunWorkerCompletedEventArgs aE)
    {
      ExecuteAndReset();
    }

    #endregion
    private void ExecuteAndReset()
    {
      m_Command?.Invoke();

      // Reset
      m_Command                            = null;
      m_CanExecuteCondition                = null;
      m_BackgroundWorkerAwaitCanExecute?.Dispose();
      m_BackgroundWorkerAwaitCanExecute    = null;
      IsAwaitingExecution                  = false;

      // The callback runs after IsAwaitingExecution is already false.
      m_Callback?.Invoke();
      m_Callback = null;
    }
  }
}
