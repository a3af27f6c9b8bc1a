/*
 * Null-object result of the nearest-point queries: IsNull is always true and the getter-only
 * values stay at their defaults, 0 and null.
 */
using MIRAVEL.Common.Interface.Tools;
using pt3d=System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff
{
  public class LineToPointValuesNull : ILineToPointValues, ICanBeNull
  {
    #region ICanBeNull Members

    public bool IsNull
    {
      get { return true; }
    }

    #endregion

    #region ILineToPointValues Member

    public double Distance3D { get; }

    public double DistanceInXYPlane2D { get; }

    /// <summary>
    /// Unlike the other values this one can be set; it starts as the origin point (0,0,0).
    /// </summary>
    public pt3d.Point3D PointOnLine { get; set; }

    public bool? OnRightHandSide { get; }

    #endregion
  }
}
