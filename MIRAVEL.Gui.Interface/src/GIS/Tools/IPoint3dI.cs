/*
 * Declares a mutable point with integer X, Y and Z coordinates.
 */
namespace MIRAVEL.Gui.Interface.GIS.Tools
{
    public interface IPoint3dI
    {
        int X { get; set; }
        int Y { get; set; }
        int Z { get; set; }
    }
}
