/*
 * Keeps undoable commands for undo and redo, reports availability of each with a change event, and
 * can clear its history.
 */
using System;

namespace MIRAVEL.Common.Interface.Command
{
  public interface
    ICommandManager
  {
    ICommandUndo Undo( );

    bool UndoAvailable { get; }

    event EventHandler< EventArgs > UndoAvailabilityChanged;

    ICommandUndo Redo( );

    bool RedoAvailable { get; }

    event EventHandler< EventArgs > RedoAvailabilityChanged;

    void Commit( ICommandUndo aCommand );

    void Clear( );
  }
}
