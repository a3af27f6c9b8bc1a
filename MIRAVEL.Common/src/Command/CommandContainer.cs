/*
 * Adapts a one-parameter or two-parameter command to the two-parameter command interface. Each
 * constructor stores one wrapped command, and Execute forwards to whichever is set, passing only
 * the arguments that command takes and dropping the other.
 */
using MIRAVEL.Common.Interface.Command;

namespace MIRAVEL.Common.Command
{
  public class CommandContainer<TParam0, TParam1>:
    ICommandParam<TParam0, TParam1>
  {
    private readonly ICommandParam<TParam0, TParam1>  m_CommandType0Type1;
    private readonly ICommandParam<TParam0>           m_CommandType0;
    private readonly ICommandParam<TParam1>           m_CommandType1;

    public CommandContainer(ICommandParam<TParam0> aCommandType0)
    {
      m_CommandType0 = aCommandType0;
    }

    public CommandContainer(ICommandParam<TParam1> aCommandType1)
    {
      m_CommandType1 = aCommandType1;
    }

    public CommandContainer(ICommandParam<TParam0, TParam1> aCommandType0Type1)
    {
      m_CommandType0Type1 = aCommandType0Type1;
    }

    #region Methods: ICommandParam<ParamType1, ParamType2>

    public void Execute(TParam0 aParam0, TParam1 aParam1)
    {
      // Each constructor sets only one field, so at most one branch applies; if a null command was
      // passed in, Execute does nothing.
      if (m_CommandType0 != null)
      {
        m_CommandType0.Execute(aParam0);
      }

      else if (m_CommandType0Type1 != null)
      {
        m_CommandType0Type1.Execute(aParam0, aParam1);
      }

      else if (m_CommandType1 != null)
      {
        m_CommandType1.Execute(aParam1);
      }
    }

    #endregion
  }
}
