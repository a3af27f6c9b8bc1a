/*
 * A single Undo operation, combined with ICommandSimple into ICommandUndo.
 */
namespace MIRAVEL.Common.Interface.Command
{
  public interface
    IUndo
  {
    void Undo();
  }
}
