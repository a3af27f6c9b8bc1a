/*
 * Represents a finite segment from P1 to P2 and measures its distance to a point or to an infinite
 * line. Each measurement also records LastDistLambda, the position of the closest spot along the
 * segment (0 at P1, 1 at P2). Point queries also record NearestPointOnLine. Setting an endpoint
 * marks it as set and clears the cached direction, which is rebuilt on the next read. Both
 * distance methods throw InvalidOperationException until both endpoints have been assigned. When
 * both endpoints are Z wrappers, the nearest point is wrapped the same way.
 */
using System;
using MIRAVEL.Common.Extensions;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using Media3D = System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    /// <clsguid>{1BE3A778-54EB-4d34-AE79-0142EDBC178A}</clsguid>
    public class LineSegment3D : ILineSegment3D, IPoint3DDistance, ILine3DDistance, INearestPointOnLine
    {
        #region members

        private IPoint3D m_P1;
        private IPoint3D m_P2;
        /// <summary>
        /// Each flag becomes true once its setter has run, even if the value was null. CheckData
        /// and GetDirection rely on these flags.
        /// </summary>
        private bool m_P1_isSet;
        private bool m_P2_isSet;
        /// <summary>
        /// Set by either endpoint setter and cleared once GetDirection produces a real vector, so
        /// the vector is computed at most once per endpoint change.
        /// </summary>
        private bool m_CalculateDirection;
        private IPoint3DWrapperFactory m_ZtoZeroWrapperFactory;
        private IPoint3DUnWrapper m_Point3DUnWrapper;
        private IVector3DArithmeticHelper m_VectorHelper;
        private IVector3D m_Direction;
        private IVector3DDoubleFactory m_Vector3DFactory;
        private IVector3DTools m_Vector3DTools;
        private IPoint3DDoubleFactory m_point3DDoubleFactory;

        #endregion members

        #region construction and initialization

        /// <summary>
        /// Both endpoints start unset, so any Distance call throws until P1 and P2 are both
        /// assigned.
        /// </summary>
        public LineSegment3D()
        {
             m_P1_isSet = false;
            m_P2_isSet = false;
        }

        public LineSegment3D(IPoint3D aP1, IPoint3D aP2)
        {
            // Assigning through the setters marks both points as set and resets the direction
            // cache, just as later assignments do.
            P1 = aP1;
            P2 = aP2;
        }

        #endregion construction and initialization

        #region public Functions (IGeraete)

        /// <summary>
        /// GeraeteLinie.P1:
        /// </summary>
        public IPoint3D P1
        {
            get { return m_P1; }
            set
            {
                m_P1 = value;
                m_P1_isSet = true;
                m_CalculateDirection = true;
                // Dropping the cached vector makes the next Direction read recompute it from the
                // new endpoint.
                m_Direction = null;
            }
        }

        /// <summary>
        /// GeraeteLinie.P2:
        /// </summary>
        public IPoint3D P2
        {
            get { return m_P2; }
            set
            {
                m_P2 = value;
                m_P2_isSet = true;
                m_CalculateDirection = true;
                m_Direction = null;
            }
        }

        private IPoint3DWrapperFactory ZtoZeroWrapperFactory
        {
            // Built on first use from the writeable wrapper factory builder. It is used only when
            // both endpoints are wrappers.
            get { return m_ZtoZeroWrapperFactory ?? (m_ZtoZeroWrapperFactory = 
                ContainerProvider.GetInstance<IPoint3DWrapperFactoryBuilderBuilder>().CreateWriteable().CreateZToZeroIfZIsNaNFactory()); }
        }


        private IPoint3DUnWrapper Point3DUnWrapper
        {
            get
            {
                return m_Point3DUnWrapper ??
                (m_Point3DUnWrapper = ContainerProvider.GetInstance<IPoint3DUnWrapper>());
            }
        }

        protected IVector3DArithmeticHelper VectorHelper
        {
            get
            {
                return m_VectorHelper ?? (m_VectorHelper = ContainerProvider.GetInstance<IVector3DArithmeticHelper>());
            }
        }

        /// <summary>
        /// GeraeteLinie.Distance:
        /// </summary>
        /// <param name="aPoint3D"></param>
        /// <returns></returns>
        public double Distance(IPoint3D aPoint3D)
        {
            //wir brauchen zwingend beide Punkte
            CheckData();

            // Coordinates are copied into Media3D points so the vector operators and DotProduct
            // below can be used.
            var p = new System.Windows.Media.Media3D.Point3D(
                aPoint3D.X,
                aPoint3D.Y,
                aPoint3D.Z);
            var p1 = new System.Windows.Media.Media3D.Point3D(
                this.P1.X,
                this.P1.Y,
                this.P1.Z);
            var p2 = new System.Windows.Media.Media3D.Point3D(
                this.P2.X,
                this.P2.Y,
                this.P2.Z);

            //zuerst testen wir trivialfall Punkte gleich
            if (p1 == p2)
            {
                // Zero-length segment: the only candidate is the endpoint itself, so lambda is 0.
                LastDistLambda = 0;
                NearestPointOnLine = CreatePoint3DWrapIfZOfSegmentPointIsNaN(p2);
                return (p1 - p).Length;
            }

            // t is the projection of p onto the infinite line through p1 and p2, t =
            // (p−p1)·(p2−p1)/|p2−p1|². Example: p1 (0,0,0), p2 (10,0,0), p (4,3,0) gives t =
            // 40/100 = 0.4, nearest point (4,0,0), distance 3.
            double t = -Media3D.Vector3D.DotProduct(
                p1 - p,
                p2 - p1) /
                (p2 - p1).LengthSquared;

            //wir sind hinter der Linie
            if (t > 1)
            {
                // The projection lies beyond P2, so the closest spot is clamped to P2. With the
                // example segment and p (15,2,0), t = 1.5 and the distance is |(5,2,0)| ≈ 5.39.
                LastDistLambda = 1;
                NearestPointOnLine = CreatePoint3DWrapIfZOfSegmentPointIsNaN(p2);
                return (p2 - p).Length;
            }

            //wir sind vor der Linie
            if (t < 0)
            {
                // The projection lies before P1, so the result is clamped to P1 and lambda is 0.
                LastDistLambda = 0;
                NearestPointOnLine = CreatePoint3DWrapIfZOfSegmentPointIsNaN(p1);
                return (p1 - p).Length;
            }

            // The raw t is stored only when it lies in [0,1]; otherwise the clamped 0 or 1 is
            // stored.
            LastDistLambda = t;

            //wir befinden uns in der Geraden
            var newPoint = p1 + t * (p2 - p1);
            NearestPointOnLine = CreatePoint3DWrapIfZOfSegmentPointIsNaN(newPoint);
            return (newPoint - p).Length;
        }

        private IPoint3D CreatePoint3DWrapIfZOfSegmentPointIsNaN(
            System.Windows.Media.Media3D.Point3D aPointOnLine)
        {
            // Converts the Media3D point into an IPoint3D, then wraps it if the endpoints call for
            // it.
            var resultNearestPointOnLine = Point3DDoubleFactory.CreatePoint3D(aPointOnLine);
            resultNearestPointOnLine = WrapNearestPointAndSetZValueIfNecessary(resultNearestPointOnLine);
            return resultNearestPointOnLine;
        }

        private IPoint3D WrapNearestPointAndSetZValueIfNecessary(IPoint3D aPoint)
        {
            IPoint3D result = aPoint;
            // Wrapping happens only when both endpoints are IPoint3DWrapper; otherwise the plain
            // point is returned. If either endpoint's Z was wrapped from NaN, the nearest point's
            // Z is set to NaN first, so it is wrapped with a NaN Z as well.
            if (aPoint != null &&
                P1 is IPoint3DWrapper &&
                P2 is IPoint3DWrapper)
            {
                if (P1.IsZWrappedNaNToZero() || P2.IsZWrappedNaNToZero())
                {
                    aPoint.Z = Double.NaN;
                }
                result = ZtoZeroWrapperFactory.CreateWrap(aPoint);
            }
            return result;
        }


        /// <summary>
        /// Parameter along P1→P2 from the latest Distance call. It is not reset between calls, and
        /// the line overload leaves it unchanged when it returns NaN for parallel or degenerate
        /// input.
        /// </summary>
        public double LastDistLambda { get; protected set; }

        /// <summary>
        /// GeraeteLinie.Direction:
        /// </summary>
        public IVector3D Direction
        {
            get { return m_Direction ?? (m_Direction = GetDirection()); }
        }

        private IVector3D GetDirection()
        {
            IVector3D result = null;
            // If either endpoint is unset or nothing changed, the shared Vector3DNull.Instance is
            // returned. The Direction getter caches it until an endpoint setter clears the cache.
            if (m_CalculateDirection && m_P1_isSet && m_P2_isSet)
            {
                result = VectorHelper.Substract(m_P1, m_P2);
                m_CalculateDirection = false;
            }
            return result ?? Vector3DNull.Instance;
        }

        /// <summary>
        /// Written only by the point overload of Distance; the line overload never changes it.
        /// </summary>
        public IPoint3D NearestPointOnLine { get; private set; }


        /// <summary>
        /// GeraeteLinie.Distance:
        /// NOTE: this is NOT the distance to the segment in this object
        /// </summary>
        /// <param name="aLine"></param>
        /// <returns></returns>
        public double Distance(ILine3D aLine)
        {
            //wir brauchen zwingend beide Punkte
            CheckData();

            var p1 = new System.Windows.Media.Media3D.Point3D(
                this.P1.X,
                this.P1.Y,
                this.P1.Z);
            var p2 = new System.Windows.Media.Media3D.Point3D(
                this.P2.X,
                this.P2.Y,
                this.P2.Z);

            //zuerst testen wir trivialfall Punkte gleich
            if (p1 == p2)
            {
                LastDistLambda = 0;
                // Zero-length segment: the point distance from aLine to P1 is used instead. aLine
                // must also implement IPoint3DDistance, or the cast throws InvalidCastException.
                var distance = ((IPoint3DDistance)aLine).Distance(new Point3DDouble(P1));
                return distance;
            }

            double lambda, mue;

            // A second point, one direction length along aLine, lets the intersection routine
            // treat aLine as a pair of points.
            var linie2BB = new Point3DDouble(
                aLine.PointOnLine.X + aLine.Direction.X,
                aLine.PointOnLine.Y + aLine.Direction.Y,
                aLine.PointOnLine.Z + aLine.Direction.Z);

            // False means a degenerate input or parallel lines. Lambda and mue are both 0 only
            // when the denominator vanished and the numerator was below double.Epsilon, and that
            // case is handled as coincident lines.
            if (!CalculateLineLineIntersection(aLine.PointOnLine, linie2BB, out lambda, out mue))
            {
                if (lambda == 0 && mue == 0)
                {
                    //Geraden sind identisch   
                    //wir schneiden die Gerade mit der Ebene dieser Linie
                    //die Ebene soll senkrecht zur linie stehen und durch Punkt P1 gehen
                    IPoint3D intersectionPoint;
                    // For coincident lines, the result is the distance from P1 to the point where
                    // aLine crosses the plane through P1 that is perpendicular to the segment.
                    new Plane3D(
                        P1,
                        Vector3DFactory.Create(p2 - p1)).GetIntersection(
                        aLine,
                        out intersectionPoint);

                    LastDistLambda = 0;

                    var v = new System.Windows.Media.Media3D.Vector3D(intersectionPoint.X - P1.X,
                                                                      intersectionPoint.Y - P1.Y,
                                                                      intersectionPoint.Z - P1.Z);
                    return v.Length;
                }
                // Parallel but distinct lines, or an aLine with no usable direction, give NaN and
                // leave LastDistLambda as it was.
                return double.NaN; //	Geraden sind parallel
            }

            //wir sind hinter der Linie
            if (lambda > 1)
            {
                // The closest spot on the segment's supporting line lies past P2, so the answer
                // becomes aLine's distance to P2. As in the zero-length case, aLine must implement
                // IPoint3DDistance.
                LastDistLambda = 1;
                var distance = ((IPoint3DDistance)aLine).Distance(P2);
                return distance;
            }

            //wir sind vor der Linie
            if (lambda < 0)
            {
                LastDistLambda = 0;
                var distance = ((IPoint3DDistance)aLine).Distance(P1);
                return distance;
            }

            LastDistLambda = lambda;

            //wir befinden uns in der Geraden
            var linie1 = new System.Windows.Media.Media3D.Point3D(
                aLine.PointOnLine.X,
                aLine.PointOnLine.Y,
                aLine.PointOnLine.Z);

            // Both closest points are inside range: P1 + lambda·(P2−P1) on the segment and
            // PointOnLine + mue·Direction on aLine. Their separation is the distance.
            var result = ((p1 + lambda * (p2 - p1)) -
                          (linie1 + mue * Vector3DTools.ToVector3D(aLine.Direction))).Length;
            return result;
        }

        #endregion public Functions (IGeraete)

        #region protected Functions

        /// <summary>
        /// Solves for the parameters of the mutually closest points on two infinite lines: aLambda
        /// along P1→P2 and aMu along aLine2P1→aLine2P2. It returns false when no unique solution
        /// exists, and both outputs start as NaN.
        /// </summary>
        protected bool CalculateLineLineIntersection(
            IPoint3D aLine2P1,
            IPoint3D aLine2P2,
            out double aLambda,
            out double aMu)
        {
            var aP1 = new System.Windows.Media.Media3D.Point3D(
                this.P1.X,
                this.P1.Y,
                this.P1.Z);
            var aP2 = new System.Windows.Media.Media3D.Point3D(
                this.P2.X,
                this.P2.Y,
                this.P2.Z);

            var linie2P1 = new System.Windows.Media.Media3D.Point3D(
                aLine2P1.X,
                aLine2P1.Y,
                aLine2P1.Z);
            var linie2P2 = new System.Windows.Media.Media3D.Point3D(
                aLine2P2.X,
                aLine2P2.Y,
                aLine2P2.Z);

            aLambda = double.NaN;
            aMu = double.NaN;

            Media3D.Vector3D P13 = aP1 - linie2P1;
            Media3D.Vector3D P43 = linie2P2 - linie2P1;

            // double.Epsilon is the smallest positive double, so only a zero or almost exactly
            // zero length counts as degenerate. The outputs then stay NaN.
            if (P43.LengthSquared < double.Epsilon)
                return false;

            Media3D.Vector3D P21 = aP2 - aP1;
            if (P21.LengthSquared < double.Epsilon)
                return false;

            double d1343 = Media3D.Vector3D.DotProduct(
                P13,
                P43);
            double d4321 = Media3D.Vector3D.DotProduct(
                P43,
                P21);
            double d1321 = Media3D.Vector3D.DotProduct(
                P13,
                P21);
            double d4343 = Media3D.Vector3D.DotProduct(
                P43,
                P43);

            double d2121 = Media3D.Vector3D.DotProduct(
                P21,
                P21);
            // denom = |P21|²·|P43|² − (P43·P21)², which is zero for parallel directions. Example:
            // P1 (0,0,0), P2 (10,0,0), second line (5,0,3) to (5,1,3): d1321 = −50, d2121 = 100,
            // d4343 = 1, the others 0, so denom = 100, numer = 50, lambda = 0.5, mu = 0, and the
            // distance is 3.
            double denom = d2121 * d4343 -
                           d4321 * d4321;
            double numer = d1343 * d4321 - d1321 * d4343;

            if (Math.Abs(denom) < double.Epsilon)
            {
                // Parallel directions: a numerator below double.Epsilon, which includes any
                // negative value, sets both outputs to 0. The line overload of Distance reads that
                // as coincident lines; otherwise the outputs stay NaN.
                if (numer < double.Epsilon)
                {
                    aLambda = 0;
                    aMu = 0;
                }
                return false;
            }

            aLambda = numer / denom;
            aMu = (d1343 + d4321 * aLambda) / d4343;

            return true;
        }

        /// <summary>
        /// GeraeteLinie.CheckData:
        /// </summary>
        protected void CheckData()
        {
            // Only the set flags are checked, so an endpoint that was assigned null passes here.
            if (!m_P1_isSet)
                throw new InvalidOperationException();

            if (!m_P2_isSet)
                throw new InvalidOperationException();
        }

        #endregion protected Functions

        #region private Properties

        private IVector3DDoubleFactory Vector3DFactory
        {
            get
            {
                if (m_Vector3DFactory == null)
                {
                    m_Vector3DFactory = ContainerProvider.Container.GetInstance<IVector3DDoubleFactory>();
                }
                return m_Vector3DFactory;
            }
        }
        
        private IVector3DTools Vector3DTools
        {
            get
            {
                if (m_Vector3DTools == null)
                {
                    m_Vector3DTools = ContainerProvider.Container.GetInstance<IVector3DTools>();
                }
                return m_Vector3DTools;
            }
        }

        private IPoint3DDoubleFactory Point3DDoubleFactory
        {
            get
            {
                return m_point3DDoubleFactory ?? (m_point3DDoubleFactory = ContainerProvider.GetInstance<IPoint3DDoubleFactory>());
            }
        }

        #endregion private Properties
    }
}
