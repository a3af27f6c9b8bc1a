/*
 * Concrete mutable point with double coordinates that copies X, Y, Z from raw values, a WPF
 * Point3D, an IPoint3D, an IVector3D or an IPoint2D (Z = 0 in the two-value forms). Cloning builds
 * a new Point3DDouble.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
  public class Point3DDouble : Point3DDoubleBase
  {
    public Point3DDouble()  
      : base()
    {
    }

    public Point3DDouble(double aX, double aY, double aZ) 
      : base(aX, aY, aZ)
    {
    }

    public Point3DDouble(double aX, double aY)
      : base(aX, aY, 0)
    {
    }

    public Point3DDouble(System.Windows.Media.Media3D.Point3D aPoint3D)
    : base(aPoint3D.X, aPoint3D.Y, aPoint3D.Z)
    {
    }

    public Point3DDouble(IPoint3D aPoint3D)
      : base(aPoint3D.X, aPoint3D.Y, aPoint3D.Z)
    {
    }

    public Point3DDouble(IVector3D aVector)
      : base(aVector.X, aVector.Y, aVector.Z)
    {
    }

    public Point3DDouble(IPoint2D aPoint2D)
      : this(aPoint2D.X, aPoint2D.Y)
    {
    }

    protected override IPoint3D ClonePoint3D_()
    {
      return new Point3DDouble(X, Y, Z);
    }

    /// <summary>
    /// Only another Point3DDouble can match, so a Point3DWithPointID with the same coordinates is
    /// never equal.
    /// </summary>
    protected override bool Equals_(object aObject)
    {
      var tmp = aObject as Point3DDouble;
      
      if(tmp == null)
      {
        return false;
      }

      return AreCoordinatesEqual(tmp);
    }
  }
}
