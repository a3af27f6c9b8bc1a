/*
 * Extends the accuracy point with a nullable sewage attribute. Cloning and equality both include
 * the attribute.
 */
using System;

using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  public class Point3DWithAccuraciesAndPointAttribute : Point3DWithAccuracies, IPoint3DWithPointAccuraciesAndAttribute {
    #region Public constructors
    public Point3DWithAccuraciesAndPointAttribute(IPoint3D aPoint, EAccuracyPosition? aAccuracyPosition, EAccuracyHeight? aAccuracyHeight, EPointSource? aPointSource, EPointAttributeSewage? aPointAttribute) :
      base(aPoint, aAccuracyPosition, aAccuracyHeight, aPointSource) {
      PointAttributeSewage = aPointAttribute;
    }
    #endregion

    #region Protected constructors
    /// <summary>
    /// Builds a point from raw coordinates and is used by ClonePoint3D_.
    /// </summary>
    protected Point3DWithAccuraciesAndPointAttribute(double aX, double aY, double aZ, EAccuracyPosition? aAccuracyPosition, EAccuracyHeight? aAccuracyHeight, EPointSource? aPointSource, EPointAttributeSewage? aPointAttribute) :
      base(aX, aY, aZ, aAccuracyPosition, aAccuracyHeight, aPointSource) {
      PointAttributeSewage = aPointAttribute;
    }
    #endregion

    #region Public properties
    public EPointAttributeSewage? PointAttributeSewage { get; set; }
    #endregion

    #region Protected methods
    /// <summary>
    /// Overrides the base clone so that the copy keeps this runtime type and its attribute.
    /// </summary>
    protected override IPoint3D ClonePoint3D_() {
      return new Point3DWithAccuraciesAndPointAttribute(X, Y, Z, AccuracyPosition, AccuracyHeight, PointSource, PointAttributeSewage);
    }

    protected override bool Equals_(Object aObject) {

      bool retVal = false;

      // The base check runs first: runtime type, coordinates and both accuracies. The attribute is
      // compared only if that check passes.
      retVal = base.Equals_(aObject);

      if (retVal) {
        // The other object must also implement IPoint3DWithPointAccuraciesAndAttribute. A plain
        // Point3DWithAccuracies passes the base check but fails here, so it is never equal to an
        // instance of this type. A null attribute equals a null attribute.
        IPoint3DWithPointAccuraciesAndAttribute _Other = aObject as IPoint3DWithPointAccuraciesAndAttribute;

        if (_Other != null) {
          if (_Other.PointAttributeSewage == this.PointAttributeSewage) {
            retVal = true;
          } else {
            retVal = false;
          }
        } else {
          retVal = false;
        }
      }

      return retVal;
    }
    #endregion
  }
}
