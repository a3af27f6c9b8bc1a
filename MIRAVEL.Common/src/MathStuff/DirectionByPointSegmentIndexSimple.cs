/*
 * Computes the direction of one segment, from point i to point i + 1, using the container's
 * IPoint3DArithmeticHelper, which is resolved on first use and cached.
 */
namespace MIRAVEL.Common.MathStuff
{
    using System.Collections.Generic;
    using System.Linq;
    using MIRAVEL.Common.Interface.MathStuff;


    public class DirectionByPointSegmentIndexSimple : DirectionByPointSegmentIndexBase,
                                                      IDirectionByPointSegmentIndex
    {
        private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;

        public IVector3D GetDirection(IEnumerable<IPoint3D> aPoints, int aSegmentIndex)
        {
            // Every case without a usable segment yields the null-factory vector instead of
            // throwing: a negative index, fewer than two points, an index at or past the last
            // point, or an endpoint whose IsNull is set.
            if (aSegmentIndex < 0 ||
                aPoints.Count() < 2)
            {
                return Vector3DNullFactory.Create();
            }

            var points = aPoints.ToList();
            // Example: with four points, index 2 uses points 2 and 3, while index 3 has no
            // following point and falls through to the null-factory vector.
            if (points.Count() > aSegmentIndex + 1)
            {
                var point0 = points[aSegmentIndex];
                var point1 = points[aSegmentIndex + 1];
                if (!point0.IsNull && !point1.IsNull)
                {
                    return Point3DArithmeticHelper.GetDirection(point0, point1);
                }
            }

            return Vector3DNullFactory.Create();
        }

        private IPoint3DArithmeticHelper Point3DArithmeticHelper
        {
            get
            {
                if (m_Point3DArithmeticHelper == null)
                {
                    m_Point3DArithmeticHelper =
                       Interface.Container.ContainerProvider.Container.GetInstance<IPoint3DArithmeticHelper>();
                }

                return m_Point3DArithmeticHelper;
            }
        }
    }
}
