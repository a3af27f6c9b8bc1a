/*
 * A double point with a settable nullable sewage attribute. The constructors can take the
 * attribute from another attributed point, from an explicit argument, or not at all.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  public class Point3DWithPointAttributeSewage : Point3DDouble, IPoint3DWithPointAttributeSewage {
    #region Public constructors
    public Point3DWithPointAttributeSewage(IPoint3DWithPointAttributeSewage aPoint) :
      base((IPoint3D)aPoint) {
      PointAttributeSewage = aPoint.PointAttributeSewage;
    }

    /// <summary>
    /// Sets no attribute, so PointAttributeSewage starts as null.
    /// </summary>
    public Point3DWithPointAttributeSewage(IPoint3D aPoint) :
      base(aPoint) {
    }

    public Point3DWithPointAttributeSewage(IPoint3D aPoint, EPointAttributeSewage? aAttribute) :
      base(aPoint) {
      PointAttributeSewage = aAttribute;
    }

    public Point3DWithPointAttributeSewage(double aX, double aY, double aZ, EPointAttributeSewage? aAttribute) :
      base(aX, aY, aZ) {
      PointAttributeSewage = aAttribute;
    }
    #endregion

    #region Public properties
    public EPointAttributeSewage? PointAttributeSewage { get; set; }
    #endregion
  }
}
