using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    /// <summary>
    /// The mouse events of a control, so mouse handling can subscribe without knowing the control.
    /// </summary>
    public interface IMouseEvents
    {
        event MouseEventHandler MouseClick;
        event MouseEventHandler MouseDoubleClick;
        event MouseEventHandler MouseDown;
        event MouseEventHandler MouseMove;
        event MouseEventHandler MouseUp;
        event EventHandler MouseEnter;
        event EventHandler MouseLeave;
    }
}
