/*
 * Creates 2D dimensions without arguments or from a height and width, height first.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface IDimensionsFactory
  {
    IDimensions2D CreateDimensions2D();

    IDimensions2D CreateDimensions2D(
      double aHeight, double aWidth);
  }
}
