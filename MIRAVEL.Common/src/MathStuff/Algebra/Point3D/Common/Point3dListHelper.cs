/*
 * Checks that a point list exists and that every point in it has numeric X and Y, and optionally a
 * numeric Z.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  public class Point3DListHelper : IPoint3DListHelper {
    #region Public methods
    /// <summary>
    /// Returns true only if the list, its Points and every point pass the checks. An empty list
    /// returns false because retVal is never set. For example, if the second point has a NaN X, the
    /// loop stops there with false.
    /// </summary>
    public bool AreAllPointsValid(IPoint3DList aPointList, bool aCheckZVlaue = false) {
      bool retVal = false;

      if (aPointList != null && !aPointList.IsNull && aPointList.Points != null) {
        foreach (IPoint3D point in aPointList.Points) {
          if (PointIsValid(point, aCheckZVlaue)) {
            retVal = true;
          } else {
            retVal = false;
            break;
          }
        }
      }

      return retVal;
    }
    #endregion

    #region Private methods
    private bool PointIsValid(IPoint3D aPoint, bool aCheckZVlaue) {
      bool retVal = false;

      // Only NaN is rejected, so infinite coordinates count as valid. Z is checked only when the
      // flag is set.
      if (aPoint != null && !aPoint.IsNull && !double.IsNaN(aPoint.X) && !double.IsNaN(aPoint.Y)) {

        if (aCheckZVlaue) {
          if (!double.IsNaN(aPoint.Z)) {
            retVal = true;
          }
        } else {
          retVal = true;
        }
      }

      return retVal;
    }
    #endregion
  }
}
