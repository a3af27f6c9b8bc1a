/*
 * Builds Point3DWithPointID instances in several ways: from an ID plus raw coordinates, from a WPF
 * Point3D or an IPoint3D, or by copying another ID-bearing point. It also takes an
 * IPoint3DWithIDAndPointAttributeSewage, whose ID becomes the PointID.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
  public class Point3DWithPointIDFactory : IPoint3DWithPointIDFactory
  {
    public IPoint3DWithPointID Create(long aPointID, double aX, double aY, double aZ)
    {
      return new Point3DWithPointID(aPointID, aX, aY, aZ);
    }

    public IPoint3DWithPointID Create(long aPointID, System.Windows.Media.Media3D.Point3D aPoint)
    {
      return new Point3DWithPointID(aPointID, aPoint.X, aPoint.Y, aPoint.Z);
    }

    public IPoint3DWithPointID Create(long aPointID, IPoint3D aPoint)
    {
      return new Point3DWithPointID(aPointID, aPoint);
    }

    public IPoint3DWithPointID Create(IPoint3DWithPointID aPointWithPointId)
    {
      return new Point3DWithPointID(aPointWithPointId);
    }

    /// <summary>
    /// The argument is passed whole as the point, so its own X, Y and Z become the coordinates.
    /// </summary>
    public IPoint3DWithPointID Create(IPoint3DWithIDAndPointAttributeSewage aPointIdAndPointAttribute)
    {
      return new Point3DWithPointID(aPointIdAndPointAttribute.ID, aPointIdAndPointAttribute);
    }
  }
}
