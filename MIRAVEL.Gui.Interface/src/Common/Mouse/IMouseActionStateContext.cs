/*
 * Holds the current mouse action state, which SetState swaps, binds to mouse events, and reports
 * map position and button-down status.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    public interface IMouseActionStateContext
    {
        IMouseActionState GetState();
        void SetState(IMouseActionState value);
        void SubscribeMouseEvents(IMouseEvents aMouseEvents);
        void UnSubscribeMouseEvents();
        IPoint3D GetCurrentMapPosition();
        bool IsMouseDown();
    }
}
