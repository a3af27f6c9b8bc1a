/*
 * Two-dimensional size held as a settable height and width.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface IDimensions2D
  {
    double Height { get; set; }
    double Width { get; set; }
  }
}
