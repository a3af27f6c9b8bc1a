/*
 * Stores a reference point and the restricted points, and answers whether any restriction exists
 * and whether a given point is among the restricted ones.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public class HeightRestrictionParams<T> : IHeightRestrictionParams<T> where T : class
    {
        public T ReferencePoint { get; }
        public IEnumerable<T> Points { get; }

        /// <summary>
        /// False for a null or empty list, which makes HeightRestrictionApplier skip all work.
        /// </summary>
        public bool HasRestrictions => Points != null && Points.Any();

        public HeightRestrictionParams(T aReferencePoint, IEnumerable<T> aPoints)
        {
            ReferencePoint = aReferencePoint;
            Points = aPoints;
        }

        public bool IsRestrictedPoint(T aPoint)
        {
            // A null point is never restricted.
            if (aPoint == null || Points == null)
            {
                return false;
            }

            return Points.Contains(aPoint);
        }
    }
}
