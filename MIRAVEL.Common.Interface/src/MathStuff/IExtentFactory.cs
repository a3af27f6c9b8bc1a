/*
 * Creates a 2D extent without arguments or from X min, X max, Y min and Y max in that order.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface IExtentFactory
  {
    IExtent Create();
    IExtent Create(
      double aXmin,
      double aXmax,
      double aYmin,
      double aYmax);
  }
}
