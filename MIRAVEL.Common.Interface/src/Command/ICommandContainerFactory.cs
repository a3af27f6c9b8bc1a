/*
 * Turns one- or two-parameter commands into two-parameter commands.
 */
namespace MIRAVEL.Common.Interface.Command
{
  public interface
    ICommandContainerFactory
  {
    /// <summary>
    /// With TType0 equal to TType1 these two overloads share a signature, so calls are ambiguous.
    /// </summary>
    ICommandParam< TType0, TType1> CreateCommandContainer< TType0, TType1>( ICommandParam< TType0 > aCommandType0 );
    ICommandParam< TType0, TType1> CreateCommandContainer< TType0, TType1>( ICommandParam< TType1 > aCommandType1 );
    ICommandParam< TType0, TType1> CreateCommandContainer< TType0, TType1>( ICommandParam< TType0, TType1 > aCommandType0Type1 );
  }
}
