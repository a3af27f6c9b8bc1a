/*
 * Adds a read-only long ID to a decimal point. The ID is set only in a constructor. Clone is
 * overridden so that a copy keeps the ID as well as X, Y and Z.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  public class Point3DDecimalWithID : Point3DDecimal, IPoint3DDecimalWithID {
    #region Construction
    /// <summary>
    /// Calls the parameterless base constructor implicitly, so only the ID is set here.
    /// </summary>
    public Point3DDecimalWithID(long aID) {
      ID = aID;
    }

    public Point3DDecimalWithID(long aID, decimal? aX, decimal? aY) :
      base(aX, aY) {
      ID = aID;
    }

    public Point3DDecimalWithID(long aID, decimal? aX, decimal? aY, decimal? aZ) :
      base(aX, aY, aZ) {
      ID = aID;
    }

    public Point3DDecimalWithID(IPoint3DDecimalWithID aPoint) :
      base(aPoint.X, aPoint.Y, aPoint.Z) {
      ID = aPoint.ID;
    }
    #endregion

    #region Public methods
    public override object Clone() {
      return new Point3DDecimalWithID(ID, X, Y, Z);
    }

    public long ID { get; }
    #endregion
  }
}
