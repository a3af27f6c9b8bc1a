/*
 * Chooses the point type by overload: without an attribute it builds a Point3DWithAccuracies, and
 * with a sewage attribute it builds a Point3DWithAccuraciesAndPointAttribute. In both cases the
 * arguments are passed through unchanged.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  public class Point3DWithAccuraciesFactory : IPoint3DWithAccuraciesFactory {
    #region IPoint3DWithAccuraciesFactory members
    public IPoint3DWithAccuracies Create(IPoint3D aPoint, EAccuracyPosition? aAccPosition, EAccuracyHeight? aAccHeight, EPointSource? aPointSource) {
      return new Point3DWithAccuracies(aPoint, aAccPosition, aAccHeight, aPointSource);
    }

    public IPoint3DWithPointAccuraciesAndAttribute Create(IPoint3D aPoint, EAccuracyPosition? aAccPosition, EAccuracyHeight? aAccHeight, EPointSource? aPointSource, EPointAttributeSewage? aPointAttribute) {
      return new Point3DWithAccuraciesAndPointAttribute(aPoint, aAccPosition, aAccHeight, aPointSource, aPointAttribute);
    }
    #endregion
  }
}
