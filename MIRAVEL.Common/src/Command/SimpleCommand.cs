/*
 * Wraps an Action<T> as a one-parameter command; Execute passes its argument straight to the
 * stored delegate.
 */
using System;

using MIRAVEL.Common.Interface.Command;

namespace MIRAVEL.Common.Command
{
  public class SimpleCommand<T>:
    ICommandParam<T>
  {
    private readonly Action<T> m_executeAction;

    public SimpleCommand(Action<T> aExecuteAction)
    {
      m_executeAction = aExecuteAction;
    }

    #region Methods: ICommandParam<T>

    public void Execute(T aX)
    {
      m_executeAction(aX);
    }

    #endregion
  }
}
