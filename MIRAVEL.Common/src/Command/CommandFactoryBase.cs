/*
 * Base for command factories bound to one context type. Its protected helpers forward to an
 * ICommonCommandFactory that is resolved from ContainerProvider.Container on first use and then
 * cached, so the container must be configured before the first helper call.
 */
using System;

using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Common.Command
{
  public abstract class CommandFactoryBase<TContext>
  {
    private ICommonCommandFactory m_commonCommandFactory;

    private ICommonCommandFactory CommonCommandFactory
    {
      get
      {
        return m_commonCommandFactory ?? (m_commonCommandFactory = ContainerProvider.Container.GetInstance<ICommonCommandFactory>());
      }
    }

    protected ICommandParam<TContext> CreateSimpleCommand(Action<TContext> aExecuteAction)
    {
      return CommonCommandFactory.CreateSimpleCommand(aExecuteAction);
    }

    protected ICommandParam<TContext, TParameter> CreateSimpleParameterCommandParam<TParameter>(Action<TContext, TParameter> aExecuteAction)
    {
      return CommonCommandFactory.CreateSimpleParameterCommandParam(aExecuteAction);
    }

    protected ICommandParam<TContext> CreateDoNothingCommandBase()
    {
      return CommonCommandFactory.CreateDoNothingCommand<TContext>();
    }
  }
}
