/*
 * Compares mouse-down and mouse-up screen positions against a pixel threshold.
 */
namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    public interface IMousePositionComparer
    {
        bool MouseScreenDownEqualMouseScreenUp(int aThresholdPx);
        bool HasMouseMovedBetweenDownAndUp(int aMouseDownToMouseUpThresholdPx);
    }
}
