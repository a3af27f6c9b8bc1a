/*
 * Command shapes: parameterless Execute, Execute with one or two parameters, and undoable
 * parameterless commands.
 */
namespace MIRAVEL.Common.Interface.Command
{
  /// <summary>
  /// Combines a parameterless command with Undo; ICommandSimple does not derive from ICommandBase.
  /// </summary>
  public interface 
    ICommandUndo : ICommandSimple, IUndo
  { }

  public interface 
    ICommandParam< TContext > : ICommandBase
  {
    void Execute( TContext aX );
  }

  public interface 
    ICommandParam< TParam0, TParam1> : ICommandBase
  {
    void Execute( TParam0 aParam0, TParam1 aParam1);
  }

  public interface
    ICommandSimple
  {
    void Execute();
  }

  public interface 
    ICommandBase
  { }
    
}
