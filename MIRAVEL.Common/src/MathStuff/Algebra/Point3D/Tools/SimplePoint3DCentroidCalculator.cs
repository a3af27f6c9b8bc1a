/*
 * Computes the centroid as the arithmetic mean of the X, Y and Z coordinates and returns it as a
 * new point.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Tools;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Tools
{
    public class SimplePoint3DCentroidCalculator : IPoint3DCentroidCalculator
    {
        #region IPoint3DCentroidCalculator Members

        public IPoint3D Calculate(IEnumerable<IPoint3D> aPoint3Ds)
        {
            // Average throws InvalidOperationException for an empty sequence, and the input is
            // enumerated once per axis. Example: (0,0,0) and (2,4,6) give (1,2,3).
            double lAvgX = aPoint3Ds.Select(p => p.X).Average();
            double lAvgY = aPoint3Ds.Select(p => p.Y).Average();
            double lAvgZ = aPoint3Ds.Select(p => p.Z).Average();
            return new Point3DDouble(lAvgX, lAvgY, lAvgZ);
        }

        #endregion
    }
}
