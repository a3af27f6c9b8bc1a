/*
 * Builds do-nothing or delegate-backed commands with one or two parameters.
 */
namespace MIRAVEL.Common.Interface.Command
{
  public interface
    ICommonCommandFactory
  {
    ICommandParam< T > CreateDoNothingCommand< T >( );

    ICommandParam< T > CreateSimpleCommand< T >( System.Action< T > aExecuteAction );

    /// <summary>
    /// With T deriving from TBase, a base-type action or command serves as a command over T.
    /// </summary>
    ICommandParam< T > CreateSimpleCommand< T, TBase >( System.Action< TBase > aExecuteAction ) where T : TBase;

    ICommandParam< T > CreateSimpleCommand< T, TBase >( ICommandParam< TBase > aBaseCommand ) where T : TBase;

    ICommandParam< TParam0, TParam1 > CreateSimpleParameterCommandParam< TParam0, TParam1 >( System.Action< TParam0, TParam1 > aExecuteAction );

  }
}
