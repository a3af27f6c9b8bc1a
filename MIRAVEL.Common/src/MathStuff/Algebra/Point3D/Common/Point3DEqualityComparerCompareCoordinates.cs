/*
 * Points match when both are null-object points, or when both IsNull flags and all three
 * coordinates agree exactly by double.Equals. The hash weights coordinate hashes by 7, 11 and 13.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
  public class Point3DEqualityComparerCompareCoordinates : IEqualityComparer<IPoint3D>
  {
    public bool Equals(IPoint3D aP1, IPoint3D aP2)
    {
      if (aP1.IsNull && aP2.IsNull)
        return true;

      return aP1.IsNull.Equals(aP2.IsNull) && aP1.X.Equals(aP2.X) && aP1.Y.Equals(aP2.Y) && aP1.Z.Equals(aP2.Z);
    }

    public int GetHashCode(IPoint3D aPoint)
    {
      return aPoint.X.GetHashCode()*7 + aPoint.Y.GetHashCode()*11 + aPoint.Z.GetHashCode()*13;
    }
  }
}
