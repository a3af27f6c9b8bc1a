/*
 * Reduces a sequence of 3D points to one centroid point.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Tools
{
    public interface IPoint3DCentroidCalculator
    {
        IPoint3D Calculate(IEnumerable<IPoint3D> aPoint3Ds);
    }
}
