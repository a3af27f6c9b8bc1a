/*
 * Describes a height restriction: a reference point, its points, whether any restriction exists,
 * and a test for each point.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public interface IHeightRestrictionParams<T> where T : class
    {
        T ReferencePoint { get; }
        IEnumerable<T> Points { get; }
        bool HasRestrictions { get; }

        bool IsRestrictedPoint(T aPoint);
    }
}
