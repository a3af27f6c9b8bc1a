/*
 * Represents a plane in Hessian normal form: a unit normal n and an offset m_P = −n·p0, so that
 * n·x + m_P is the signed distance of a point x. The plane is set either from three points, using
 * the normalized cross product of p1→p2 and p1→p3, or from a point and a normal. Distance returns
 * the absolute value of that expression. GetIntersection solves for where a line crosses the
 * plane, and Project drops a point onto it along the normal. Helpers come from the container on
 * first use.
 */
using System;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    /// <clsguid>{1167D41D-C093-4fc5-AAAC-A4CE7CCBF337}</clsguid>
    public class Plane3D : IPlane3D, IPoint3DDistance, ILine3DIntersection
    {
        #region members

        private IPoint3DDoubleFactory m_Point3DFactory;
        private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        private IVector3DArithmeticHelper m_Vector3DArithmeticHelper;
        private IVector3D m_Normal;
        /// <summary>
        /// If a line's direction dotted with the normal falls below this value, the line counts as
        /// parallel to the plane.
        /// </summary>
        private const double PLANE3D_EPS = 1e-12;
        #endregion members

        #region construction and initialization

        /// <summary>
        /// Ebene3D.Ebene3D
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="p3"></param>
        public Plane3D(IPoint3D p1, IPoint3D p2, IPoint3D p3)
        {
            Set(p1, p2, p3);
        }

        /// <summary>
        /// Ebene3D.Ebene3D
        /// </summary>
        /// <param name="aPointOnPlane"></param>
        /// <param name="aNormal"></param>
        public Plane3D(IPoint3D aPointOnPlane, IVector3D aNormal)
        {
            Set(aPointOnPlane, aNormal);
        }

        #endregion construction and initialization

        #region public Functions (IEbene3D)

        /// <summary>
        /// Ebene3D.Set
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="p3"></param>
        public void Set(IPoint3D p1, IPoint3D p2, IPoint3D p3)
        {
            // The normal follows the right-hand rule on p1→p2 then p1→p3, so swapping p2 and p3
            // flips its sign and the sign of m_P.
            IVector3D direction12 = Point3DArithmeticHelper.GetDirection(p1, p2);
            IVector3D direction13 = Point3DArithmeticHelper.GetDirection(p1, p3); ;
            
            m_Normal = Vector3DArithmeticHelper.CrossProduct(
                direction12,
                direction13);
            m_Normal = Vector3DArithmeticHelper.GetNormalized(m_Normal);

            SetPWithNormalizedN(p1);
        }

        /// <summary>
        /// Ebene3D.Set
        /// </summary>
        /// <param name="aPointOnPlane"></param>
        /// <param name="aNormal"></param>
        public void Set(IPoint3D aPointOnPlane, IVector3D aNormal)
        {
            m_Normal = Vector3DArithmeticHelper.GetNormalized(aNormal);
            SetPWithNormalizedN(aPointOnPlane);
        }

        private void SetPWithNormalizedN(IPoint3D aPointOnPlane)
        {
            // The point is turned into a vector from the origin, so the dot product gives n·p0.
            IVector3D direction = GetDirectionToOrigin(aPointOnPlane);
            // m_P = −n·p0. Example: normal (0,0,1) through (0,0,5) gives m_P = −5, so the point
            // (1,2,8) evaluates to n·x + m_P = 3.
            m_P = -1 * Vector3DArithmeticHelper.DotProduct(
                m_Normal,
                direction);

        }

        public IVector3D GetNormal()
        {
            return m_Normal;
        }

        /// <summary>
        /// Ebene3D.Distance
        /// </summary>
        /// <param name="aPoint3D"></param>
        /// <returns></returns>
        public double Distance(IPoint3D aPoint3D)
        {
            // The result is |n·x + m_P|. It is a true Euclidean distance only because Set always
            // stores a normalized normal.
            var dir = GetDirectionToOrigin(aPoint3D);

            return Math.Abs(
                m_P +
                Vector3DArithmeticHelper.DotProduct(
               m_Normal,
               dir));
        }

        private IVector3D GetDirectionToOrigin(IPoint3D aPointOnPlane)
        {
            // A new origin point is created on every call and serves only as the base of the
            // direction.
            IPoint3D origin = Point3DFactory.CreatePoint3D(0, 0, 0);
            return
                Point3DArithmeticHelper.GetDirection(
                    origin,
                    aPointOnPlane);
        }

        /// <summary>
        /// Ebene3D.GetSchnittpunkt
        /// </summary>
        /// <param name="aLine"></param>
        /// <param name="aIntersection"></param>
        /// <returns></returns>
        public bool GetIntersection(ILine3D aLine, out IPoint3D aIntersection)
        {
            // denom = d·n measures how steeply the line meets the plane, and Q = n·p + m_P is the
            // signed distance of the line's point from the plane.
            double denom = Vector3DArithmeticHelper.DotProduct(
                aLine.Direction,
                m_Normal);
            double Q = aLine.PointOnLine.X*m_Normal.X +
                aLine.PointOnLine.Y*m_Normal.Y +
                aLine.PointOnLine.Z*m_Normal.Z +
                1*m_P;


            //es wird kein Schnitt gefunden
            if (Math.Abs(denom) < PLANE3D_EPS)
            {
                // Parallel line: false is returned together with a copy of the line's point, which
                // is not an intersection.
                aIntersection = new Point3DDouble(aLine.PointOnLine);
                return false;
            }

            // Stepping by −lambda·d cancels Q: n·(p − (Q/denom)·d) + m_P = Q − Q = 0. Example:
            // plane z = 5 (m_P = −5), line from (0,0,0) with direction (0,0,2): Q = −5, denom = 2,
            // lambda = −2.5, intersection (0,0,5).
            double lambda = Q/denom;

            //Schnitt gefunden
            IVector3D lambdaDirection = Vector3DArithmeticHelper.Multiply(
                aLine.Direction,
                -lambda);
            aIntersection = Point3DArithmeticHelper.AddVectorComponents(
                aLine.PointOnLine,
                lambdaDirection);

            return true;
        }

        /// <summary>
        /// Ebene3D.Project
        /// </summary>
        /// <param name="aPoint"></param>
        /// <returns></returns>
        public IPoint3D Project(IPoint3D aPoint)
        {
            // Here d·n equals n·n, which is 1 for the normalized normal, so the parallel branch is
            // not taken and the return value of GetIntersection can be ignored.
            ILine3D line = new Line3D(aPoint, m_Normal);

            IPoint3D buffer;
            GetIntersection(line, out buffer);
            return buffer;
        }

        #endregion public Functions (IEbene3D)

        #region private Properties

        private IPoint3DDoubleFactory Point3DFactory
        {
            get
            {
                if (m_Point3DFactory == null)
                {
                    m_Point3DFactory = ContainerProvider.Container.GetInstance<IPoint3DDoubleFactory>();
                }
                return m_Point3DFactory;
            }
        }
        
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
        #endregion private Properties
        #region members

        /// <summary>
        /// Plane offset written by SetPWithNormalizedN and read by Distance and GetIntersection. It
        /// is protected, so subclasses can read or change it.
        /// </summary>
        protected double m_P;

        #endregion members
    }
}
