/*
 * Handler signature for virtual keyboard button events that returns a bool to the raiser.
 */
using System;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    public delegate bool ButtonVirtualKeyboardHandler(Object sender, EventArgs e);
}
