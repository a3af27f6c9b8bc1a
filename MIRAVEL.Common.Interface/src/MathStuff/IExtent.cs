/*
 * Axis-aligned 2D bounds given by settable minimum and maximum X and Y.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface IExtent
  {
    double Xmin { get; set; }
    double Xmax { get; set; }
    double Ymin { get; set; }
    double Ymax { get; set; }
  }
}
