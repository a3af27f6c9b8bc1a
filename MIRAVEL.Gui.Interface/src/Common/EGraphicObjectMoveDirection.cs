/*
 * Lists ways a graphic object can move or rotate; None is zero, so an unset field reads None.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public enum EGraphicObjectMoveDirection
    {
        None,
        MoveX,
        MoveY,
        MoveZ,
        MoveXY,
        RotateRoll,
        RotatePitch,
        RotateYaw,
        Down,
        Left,
        Right,
        Rotate,
        Up
    }
}
