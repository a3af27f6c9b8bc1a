/*
 * Keeps undo and redo history as two stacks of ICommandUndo. Commit does not run the command; it
 * pushes it onto the undo stack and empties the redo stack. Undo pops from the undo stack, calls
 * Undo and pushes to redo, and Redo does the reverse by calling Execute. The availability events
 * fire only when a stack switches between empty and non-empty, compared before and after each
 * push, pop or clear.
 */
using System;
using System.Collections.Generic;

using MIRAVEL.Common.Interface.Command;

namespace MIRAVEL.Common.Command
{
  public class CommandManager
    : ICommandManager
  {
    /// <summary>
    /// Both stacks are created on first use by the UndoStack and RedoStack properties; go through
    /// those, because these fields may be null.
    /// </summary>
    private Stack<ICommandUndo> m_UndoStack;
    private Stack<ICommandUndo> m_RedoStack;

    #region Events: ICommandManager

    public event EventHandler<EventArgs> UndoAvailabilityChanged;
    public event EventHandler<EventArgs> RedoAvailabilityChanged;

    #endregion

    #region Properties: ICommandManager

    public bool UndoAvailable
    {
      get
      {
        return UndoStack.Count > 0;
      }
    }

    public bool RedoAvailable
    {
      get
      {
        return RedoStack.Count > 0;
      }
    }

    #endregion

    #region Properties

    protected Stack<ICommandUndo> UndoStack
    {
      get
      {
        return m_UndoStack ?? (m_UndoStack = new Stack<ICommandUndo>());
      }
    }

    protected Stack<ICommandUndo> RedoStack
    {
      get
      {
        return m_RedoStack ?? (m_RedoStack = new Stack<ICommandUndo>());
      }
    }

    #endregion

    #region Methods: ICommandManager

    public ICommandUndo Undo()
    {
      if (!UndoAvailable)
      {
        return null;
      }

      // Example: with one command stacked, the flag is true before Pop and false after it, so
      // UndoAvailabilityChanged fires; with three commands it stays true and no event fires.
      var lOldUndoAvailabilityValue = UndoAvailable;
      // The command is popped, and the event raised, before lCommand.Undo runs, so if Undo throws
      // the command is in neither stack.
      var lCommand                  = UndoStack.Pop();
      if (lOldUndoAvailabilityValue != UndoAvailable)
      {
        RaiseUndoAvailableChanged();
      }

      lCommand.Undo();
      var lOldRedoAvailabilityValue = RedoAvailable;
      RedoStack.Push(lCommand);

      if (lOldRedoAvailabilityValue != RedoAvailable)
      {
        RaiseRedoAvailableChanged();
      }

      return lCommand;
    }
    public ICommandUndo Redo()
    {
      if (!RedoAvailable)
      {
        return null;
      }

      var oldRedoAvailabilityValue = RedoAvailable;
      var command                  = RedoStack.Pop();

      if (oldRedoAvailabilityValue != RedoAvailable)
      {
        RaiseRedoAvailableChanged();
      }

      command.Execute();
      var oldUndoAvailabilityValue = UndoAvailable;
      UndoStack.Push(command);

      if (oldUndoAvailabilityValue != UndoAvailable)
      {
        RaiseUndoAvailableChanged();
      }

      return command;
    }

    public void Commit(ICommandUndo aCommand)
    {
      var lOldRedoAvailabilityValue = RedoAvailable;
      // After a new commit, undone commands can no longer be redone, so the redo stack is cleared
      // first.
      RedoStack.Clear();
      if (lOldRedoAvailabilityValue != RedoAvailable)
      {
        RaiseRedoAvailableChanged();
      }

      var lOldUndoAvailabilityValue = UndoAvailable;
      UndoStack.Push(aCommand);
      if (lOldUndoAvailabilityValue != UndoAvailable)
      {
        RaiseUndoAvailableChanged();
      }
    }

    public void Clear()
    {
      var oldUndoAvailabilityValue = UndoAvailable;
      UndoStack.Clear();
      if (oldUndoAvailabilityValue != UndoAvailable)
      {
        RaiseUndoAvailableChanged();
      }

      var oldRedoAvailabilityValue = RedoAvailable;
      RedoStack.Clear();
      if (oldRedoAvailabilityValue != RedoAvailable)
      {
        RaiseRedoAvailableChanged();
      }
    }

    #endregion

    #region Auxiliary Methods

    protected void RaiseUndoAvailableChanged()
    {
      if (UndoAvailabilityChanged != null)
      {
        UndoAvailabilityChanged(this, new EventArgs());
      }
    }

    protected void RaiseRedoAvailableChanged()
    {
      if (RedoAvailabilityChanged != null)
      {
        RedoAvailabilityChanged(this, new EventArgs());
      }
    }

    #endregion
  }
}
