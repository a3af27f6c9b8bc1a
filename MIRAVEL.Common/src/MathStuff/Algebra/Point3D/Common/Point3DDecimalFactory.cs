/*
 * Creates decimal points with nullable coordinates. The three overloads without an ID build a
 * Point3DDecimal, and the three that take a long ID build a Point3DDecimalWithID. Each overload
 * passes its coordinates straight to the matching constructor.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  public class Point3DDecimalFactory : IPoint3DDecimalFactory {
    #region IPoint3DDecimalFactory Members
    public IPoint3DDecimal CreatePoint3D() {
      return new Point3DDecimal();
    }

    /// <summary>
    /// Z is not passed here, so its value is whatever the two-argument Point3DDecimal constructor
    /// gives it.
    /// </summary>
    public IPoint3DDecimal CreatePoint3D(decimal? aX, decimal? aY) {
      return new Point3DDecimal(aX, aY);
    }

    public IPoint3DDecimal CreatePoint3D(decimal? aX, decimal? aY, decimal? aZ) {
      return new Point3DDecimal(aX, aY, aZ);
    }

    public IPoint3DDecimalWithID CreatePoint3D(long aID) {
      return new Point3DDecimalWithID(aID);
    }

    public IPoint3DDecimalWithID CreatePoint3D(long aID, decimal? aX, decimal? aY) {
      return new Point3DDecimalWithID(aID, aX, aY);
    }

    public IPoint3DDecimalWithID CreatePoint3D(long aID, decimal? aX, decimal? aY, decimal? aZ) {
      return new Point3DDecimalWithID(aID, aX, aY, aZ);
    }
    #endregion
  }
}
