/*
 * A window handle owner that reports whether its handle exists and raises an event when it is
 * created.
 */
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IHandledView : IWin32Window
    {
        bool IsHandleCreated { get; }

        event EventHandler OnControlHandleCreated;
    }
}
