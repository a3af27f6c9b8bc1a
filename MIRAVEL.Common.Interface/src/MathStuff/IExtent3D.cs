/*
 * Adds Z bounds to a 2D extent, with per-axis widths, a center point, and Enlarge to merge in
 * another 3D extent.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface IExtent3D : IExtent
  {
    double Zmin { get; set; }
    double Zmax { get; set; }
    double WidthX { get; }
    double WidthY { get; }
    double WidthZ { get; }
    IPoint3D Center { get; }
    void Enlarge(IExtent3D aExtentToMerge);
  }
}
