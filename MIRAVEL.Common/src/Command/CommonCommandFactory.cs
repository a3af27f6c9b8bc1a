/*
 * Builds commands from delegates: SimpleCommand for one argument, SimpleParameterCommand for two,
 * and a do-nothing command whose action ignores its argument.
 */
using System;

using MIRAVEL.Common.Interface.Command;

namespace MIRAVEL.Common.Command
{
  public class CommonCommandFactory
    : ICommonCommandFactory
  {
    public ICommandParam<T> CreateDoNothingCommand<T>()
    {
      return CreateSimpleCommand<T>(x => { });
    }

    public ICommandParam<T> CreateSimpleCommand<T>(Action<T> aExecuteAction)
    {
      return new SimpleCommand<T>(aExecuteAction);
    }

    /// <summary>
    /// Adapts an action on a base type to a derived one: the outer command passes its T argument on
    /// as TBase, which the constraint T : TBase allows.
    /// </summary>
    public ICommandParam<T> CreateSimpleCommand<T, TBase>(Action<TBase> aExecuteAction) where T : TBase
    {
      var lBaseContextCommand = new SimpleCommand<TBase>(aExecuteAction);
      return new SimpleCommand<T>(context => lBaseContextCommand.Execute(context));
    }

    public ICommandParam<T> CreateSimpleCommand<T, TBase>(ICommandParam<TBase> aBaseCommand) where T : TBase
    {
      return new SimpleCommand<T>(context => aBaseCommand.Execute(context));
    }

    public ICommandParam<TParam0, TParam1> CreateSimpleParameterCommandParam<TParam0, TParam1>(Action<TParam0, TParam1> aExecuteAction)
    {
      return new SimpleParameterCommand<TParam0, TParam1>(aExecuteAction);
    }
  }
}
