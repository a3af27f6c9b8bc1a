/*
 * Wraps a two-argument delegate as a two-parameter command; Execute forwards the context and
 * parameter in that order to the stored action, with no checks or state.
 */
using System;

using MIRAVEL.Common.Interface.Command;

namespace MIRAVEL.Common.Command
{
  public class SimpleParameterCommand<TParam0, TParam1>:
    ICommandParam<TParam0, TParam1>
  {
    private readonly Action<TParam0, TParam1> m_ExecuteAction;

    public SimpleParameterCommand(Action<TParam0, TParam1> aExecuteAction)
    {
      m_ExecuteAction = aExecuteAction;
    }

    #region Methods: ICommandParam<ParamType1, ParamType2>

    public void Execute(TParam0 aContext, TParam1 aParameter)
    {
      m_ExecuteAction(aContext, aParameter);
    }

    #endregion
  }
}
