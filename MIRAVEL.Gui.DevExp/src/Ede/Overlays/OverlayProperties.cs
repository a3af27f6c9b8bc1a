/*
 * Value type grouping an overlay's check state and font settings, copied on assignment.
 */
namespace MIRAVEL.Gui.DevExp.Ede.Overlays
{
    public struct OverlayProperties
    {
        public bool IsChecked;
        public int  TextColor;
        public int  FontSize;
        public int  FontWidth;
        public string FontName;
    }
}
