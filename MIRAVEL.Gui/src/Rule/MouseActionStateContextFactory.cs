/*
 * Creates a new MouseActionStateContext on each call for the given caretaker, with no state set
 * and no mouse events subscribed yet.
 */
using MIRAVEL.Gui.Interface.Common.Mouse;

namespace MIRAVEL.Gui.Rule
{
    public class MouseActionStateContextFactory : IMouseActionStateContextFactory
    {
        public IMouseActionStateContext CreateMouseActionStateContext(IMousePositionCaretaker aMousePositionCaretaker)
        {
            return new MouseActionStateContext(aMousePositionCaretaker);
        }
    }
}
