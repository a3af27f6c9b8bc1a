/*
 * Adds nullable position accuracy, height accuracy and point source to a double point. Cloning
 * copies all three values. Equality compares the coordinates and both accuracies.
 */
using System;

using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  public class Point3DWithAccuracies : Point3DDoubleBase, IPoint3DWithAccuracies {
    #region Public constructors
    public Point3DWithAccuracies(IPoint3D aPoint, EAccuracyPosition? aAccuracyPosition, EAccuracyHeight? aAccuracyHeight, EPointSource? aPointSource) :
      base(aPoint) {
      AccuracyPosition = aAccuracyPosition;
      AccuracyHeight = aAccuracyHeight;
      PointSource = aPointSource;
    }
    #endregion

    #region Protected constructors
    /// <summary>
    /// Used by ClonePoint3D_ and by subclasses to build a point from raw coordinates.
    /// </summary>
    protected Point3DWithAccuracies(double aX, double aY, double aZ, EAccuracyPosition? aAccuracyPosition, EAccuracyHeight? aAccuracyHeight, EPointSource? aPointSource) :
      base(aX, aY, aZ) {
      AccuracyPosition = aAccuracyPosition;
      AccuracyHeight = aAccuracyHeight;
      PointSource = aPointSource;
    }
    #endregion

    #region Protected methods
    protected override IPoint3D ClonePoint3D_() {
      return new Point3DWithAccuracies(X, Y, Z, AccuracyPosition, AccuracyHeight, PointSource);
    }

    /// <summary>
    /// Only a Point3DWithAccuracies or a subclass can be equal. PointSource is not compared, so two
    /// points with the same coordinates and accuracies but different sources are equal. Two null
    /// accuracies count as equal.
    /// </summary>
    protected override bool Equals_(Object aObject) {
      if (!(aObject is Point3DWithAccuracies)) { return false; }

      IPoint3DWithAccuracies _Other = aObject as IPoint3DWithAccuracies;

      if (this.AreCoordinatesEqual(_Other)) {
        if (AccuracyPosition == _Other.AccuracyPosition && AccuracyHeight == _Other.AccuracyHeight) {
          return true;
        }
      }

      return false;
    }
    #endregion

    #region Properties
    public EAccuracyHeight? AccuracyHeight { get; set; }
    public EAccuracyPosition? AccuracyPosition { get; set; }
    public EPointSource? PointSource { get; set; }
    #endregion
  }
}
