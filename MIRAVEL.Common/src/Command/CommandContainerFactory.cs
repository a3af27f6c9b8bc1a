/*
 * Creates CommandContainer instances behind the factory interface, with one overload for each
 * command shape. Type arguments cannot be inferred from the single-parameter overloads, so callers
 * give both explicitly.
 */
using MIRAVEL.Common.Interface.Command;

namespace MIRAVEL.Common.Command
{
  public class CommandContainerFactory
    : ICommandContainerFactory
  {
    public ICommandParam<TParam0, TParam1> CreateCommandContainer<TParam0, TParam1>(ICommandParam<TParam0> aCommandType0)
    {
      return new CommandContainer<TParam0, TParam1>(aCommandType0);
    }

    public ICommandParam<TParam0, TParam1> CreateCommandContainer<TParam0, TParam1>(ICommandParam<TParam1> aCommandType1)
    {
      return new CommandContainer<TParam0, TParam1>(aCommandType1);
    }

    public ICommandParam<TParam0, TParam1> CreateCommandContainer<TParam0, TParam1>(ICommandParam<TParam0, TParam1> aCommandType0Type1)
    {
      return new CommandContainer<TParam0, TParam1>(aCommandType0Type1);
    }
  }
}
