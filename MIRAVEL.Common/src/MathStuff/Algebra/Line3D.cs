/*
 * Represents an infinite 3D line as a point and a direction, built either from those directly or
 * from two points through the point helper. IsNull is fixed at construction from the null state of
 * the point and direction. Distance returns the perpendicular distance of a point by a
 * cross-product formula.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    public class Line3D : ILine3D
    {
        private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        private IVector3DArithmeticHelper m_Vector3DArithmeticHelper;
        private bool m_IsNull;

        public Line3D(IPoint3D aPointOnLine, IVector3D aDirection)
        {
            PointOnLine = aPointOnLine;
            Direction = aDirection;
            SetIsNull();
        }

        /// <summary>
        /// Set uses the point helper, so the container must already supply IPoint3DArithmeticHelper
        /// when this constructor runs.
        /// </summary>
        public Line3D(IPoint3D aPointOnLine1, IPoint3D aPointOnLine2)
        {
            Set(aPointOnLine1, aPointOnLine2);
            SetIsNull();
        }

        /// <summary>
        /// PointOnLine and Direction must be objects, not C# null, because IsNull is read on both;
        /// since both setters are private, the flag stays valid afterward.
        /// </summary>
        private void SetIsNull()
        {
            if (PointOnLine.IsNull || Direction.IsNull)
            {
                m_IsNull = true;
            }
            else
            {
                m_IsNull = false;
            }
        }

        private void Set(IPoint3D aPointOnLine1, IPoint3D aPointOnLine2)
        {
            PointOnLine = aPointOnLine1;
            Direction = Point3DArithmeticHelper.GetDirection(aPointOnLine1, aPointOnLine2);
        }

        public IPoint3D PointOnLine { get; private set; }

        public IVector3D Direction { get; private set; }

        /// <summary>
        /// Distance = |(P0 - P) x (P - (P0 + d))| / |d|, twice the triangle area over its base;
        /// sign conventions of GetDirection do not matter, since only lengths are used. Example: P0
        /// = (0,0,0), d = (2,0,0), P = (1,3,0) gives a cross product of length 6 and a distance of
        /// 6 / 2 = 3.
        /// </summary>
        public double Distance(IPoint3D aPoint3D)
        {
            // A null line or a direction of near-zero length has no defined distance, so NaN is
            // returned instead of dividing by zero.
            if (IsNull || (Vector3DArithmeticHelper.GetLengthSquared(Direction) < double.Epsilon))
            {
                return double.NaN;
            }

            IVector3D aVector = Point3DArithmeticHelper.GetDirection(aPoint3D, PointOnLine);
            IPoint3D pointPlus = Point3DArithmeticHelper.AddVectorComponents(PointOnLine, Direction);
            IVector3D temp = Point3DArithmeticHelper.GetDirection(pointPlus, aPoint3D);

            IVector3D crossProduct = Vector3DArithmeticHelper.CrossProduct(aVector, temp);
            return Vector3DArithmeticHelper.GetLength(crossProduct) / Vector3DArithmeticHelper.GetLength(Direction);
        }


        /// <summary>
        /// Resolved through ContainerProvider.Container on first use and cached for later calls.
        /// </summary>
        private IPoint3DArithmeticHelper Point3DArithmeticHelper
        {
            get
            {
                if (m_Point3DArithmeticHelper == null)
                {
                    m_Point3DArithmeticHelper = ContainerProvider.Container.GetInstance<IPoint3DArithmeticHelper>();
                }

                return m_Point3DArithmeticHelper;
            }
        }

        private IVector3DArithmeticHelper Vector3DArithmeticHelper
        {
            get
            {
                if (m_Vector3DArithmeticHelper == null)
                {
                    m_Vector3DArithmeticHelper = ContainerProvider.Container.GetInstance<IVector3DArithmeticHelper>();
                }

                return m_Vector3DArithmeticHelper;
            }
        }

        public bool IsNull
        {
            get { return m_IsNull; }
        }
    }
}
