/*
 * Named coordinate system whose bounding box is held as a double array.
 */
namespace MIRAVEL.Common.Interface.Geography
{
  public interface ICoordinateSystemData
  {
    string Name { get; set; }
    double[] BBox { get; set; }
  }
}
