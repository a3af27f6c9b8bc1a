/*
 * A point carrying a read-only long PointID next to mutable coordinates. Equality needs another
 * Point3DWithPointID with the same PointID and coordinates equal under the base comparer. Cloning
 * keeps the ID. The inherited hash uses coordinates only, which is consistent, since equal objects
 * share coordinates.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
  public class Point3DWithPointID : Point3DDoubleBase, IPoint3DWithPointID
  {
    public Point3DWithPointID(long aPointID, double aX, double aY, double aZ)
      : base(aX, aY, aZ)
    {
      PointID = aPointID;
    }

    public Point3DWithPointID(long aPointID, IPoint3D aPoint)
      : base(aPoint)
    {
      PointID = aPointID;
    }

    public Point3DWithPointID(IPoint3DWithPointID aPointWithPointId)
      : base(aPointWithPointId)
    {
      PointID = aPointWithPointId.PointID;
    }

    public long PointID { get; }

    protected override bool Equals_(object aObject)
    {
      var otherPoint = aObject as Point3DWithPointID;

      if (otherPoint == null)
      {
        return false;
      }

      // Two points at the same place with different IDs are not equal.
      return PointID == otherPoint.PointID && AreCoordinatesEqual(otherPoint);
    }

    protected override IPoint3D ClonePoint3D_()
    {
      return new Point3DWithPointID(PointID, X, Y, Z);
    }
  }
}
