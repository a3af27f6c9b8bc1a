/*
 * Holds a view box as minimum X and Y plus width and height.
 */
namespace MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper
{
    public interface IViewBox
    {
        float MinX { get; set; }
        float MinY { get; set; }
        float Width { get; set; }
        float Height { get; set; }
    }
}
