/*
 * Tracks mouse positions in screen and map coordinates: current, previous, at button down and up,
 * and a farthest-distance point relative to mouse down; event subscription is switched explicitly
 * and the object is disposable.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    public interface IMousePositionCaretaker : IDisposable
    {
        IPoint3D GetCurrentMapPosition();
        IPoint3D GetPreviousMapPosition();
        IScreenPoint GetCurrentScreenPosition();
        IScreenPoint GetPreviousScreenPosition();
        IScreenPoint GetFarestDistanceMouseMoveToDownScreenPosition();
        IScreenPoint GetMouseDownScreenPosition();
        IScreenPoint GetMouseUpScreenPosition();
        IPoint3D GetMouseDownMapPosition();

        void SubscribeEvents();
        void UnSubscribeEvents();
    }
}
