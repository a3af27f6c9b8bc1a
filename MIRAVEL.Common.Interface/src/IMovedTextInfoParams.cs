/*
 * Position, rotation angle and object ID for a moved text, with SetXYZ taking coordinates from a
 * point.
 */
using MIRAVEL.Common.Interface.MathStuff;


namespace MIRAVEL.Common.Interface
{
  public interface
    IMovedTextInfoParams
  {
    double X { get; set; }
    double Y { get; set; }
    double Z { get; set; }
    double RotationAngle { get; set; }
    long ObjectID { get; set; }
    void SetXYZ( IPoint3D aPoint );
  }
}
