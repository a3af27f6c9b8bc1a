using System.Linq;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    /// <summary>
    /// 3D-PointOnPolyline-Calculator - Class
    /// 
    /// Entry ist: CalcPointOnTube()
    /// 
    /// <para>
    /// calculates pointOnTube if a point outsideInput- a tube - and returns a calculated point on the mantle of the tube,
    /// that is the point on the Normal-Vector of the nearest PointOnLine from PointNearPolyline.
    /// If the distance between the nearestpoint und the input-point is greater than d/2 then it takes the normal as a 
    /// line to the hightlinepoint. It takes the 12-Clock-Direction of the last or next segment as normalized.
    /// Case 1:
    /// We need following Strategy:
    /// => the direction of a point to the Polyline are normally directions lying nearly on a Segment.
    /// Because the points can be rearranged on the z-level at the beginning, we must choose the right Method for 12-Clock-Vector.
    /// <para>
    /// Here we must following:
    /// if a segment has a constant x- and a nonzero length for y, we must take the Vector to the nearest segmnent
    /// as a pointOnMantel.
    /// If the nearest segment is a exactly vertical, we must use another method to calculate the 12-Clock: If thep_1==p_0
    /// then we must take the 12-Clock of the vector thats directed to the pervious-or-next Segment who has a Lenght also,
    /// Caused: The Problem occurs everytime we rearrange the points on the z-level </para>
    /// => for any other segment
    /// <para>
    /// where the vector to the intersection point is maybe directed not exactly from the end to the 
    /// startpoint, but maybe from the end over the startpoint with a little angle</para>
    /// else takes the 12-Clock
    /// </para>  
    /// </summary>
    public abstract class SrPointOnPolylineCalculator : Interface.MathStuff.Algebra.IPointOnPolylineCalculator
    {
        /// <summary>
        /// Shared tolerance for length comparisons and for the vertical-segment test in the derived
        /// calculator.
        /// </summary>
        protected const double VECTOR_EQUAL_THRESHOLD = 0.0001;
        private ITransform3DBuilder m_TransformBuilder;
        private IVector3DArithmeticHelper m_VectorHelper;
        private IAngleFactory m_AngleFactory;
        private IPoint3DListBuilder m_Point3DListBuilder;
        private IPoint3DWrapperFactory m_ZtoZeroWrapperFactory;
        private IPoint3DWrapperFactory m_ZtoZeroIfIsNaNWrapperFactory;
        private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        /// <summary>
        /// A struct, so a default value has null Point and Segment; CalcPointOnTube_ checks Segment
        /// before use.
        /// </summary>
        protected struct PointOnLineSegmentParams
        {
            public Interface.MathStuff.IPoint3D Point { get; set; }
            public INearestSegment Segment { get; set; }

        }

        /// <summary>
        /// Berechnet den Punkt auf dem Mantelmit des übergebenenc aCalculationParams.PointNearPolyline
        /// </summary>
        /// <param name="aCalculationParams">aCalculationParams.PointNearPolyline des Mantels</param>
        /// <returns></returns>
        public Interface.MathStuff.Algebra.IPointOnTubeResult CalcPointOnTube(IPointOnTubeCalculationParams aCalculationParams)
        {
            IPointOnTubeResult pointOnTubeResult = null;
            // Validation runs first, so IsResponsible can read the point list and near point
            // without null checks.
            if (AreParamsValid(aCalculationParams) && this.IsResponsible(aCalculationParams))
            {
                pointOnTubeResult = this.CalcPointOnTube_(aCalculationParams);
            }
            // Callers never receive null; a failed or declined calculation yields
            // PointOnTubeResultNull.Instance.
            return pointOnTubeResult ?? PointOnTubeResultNull.Instance;
        }

        /// <summary>
        /// Prüft die übergebenen Parameter gegen null.
        /// </summary>
        /// <param name="aCalculationParams"></param>
        /// <returns></returns>
        private bool AreParamsValid(IPointOnTubeCalculationParams aCalculationParams)
        {
            bool result = false;
            if (aCalculationParams != null)
            {
                if (aCalculationParams.PolylineAxisHeights?.PointList3D != null)
                {
                    // Only X and Y are required here; NaN in Z is left for IsResponsible of each
                    // subclass to accept or reject.
                    bool areValidPointsinPolyLine = aCalculationParams.PolylineAxisHeights.PointList3D.All(pt => !double.IsNaN(pt.X) && !double.IsNaN(pt.Y));
                    // Only NaN is rejected; a zero or negative diameter passes and gives a zero or
                    // reversed radius.
                    bool isValidDiameter = !double.IsNaN(aCalculationParams.Diameter);
                    bool isValidPointParameter = aCalculationParams.PointNearPolyline != null && !double.IsNaN(aCalculationParams.PointNearPolyline.X)
                        && !double.IsNaN(aCalculationParams.PointNearPolyline.Y);
                    if (areValidPointsinPolyLine && isValidDiameter && isValidPointParameter)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// prüft die responsability des Calculators
        /// </summary>
        /// <param name="aCalculationParams"></param>
        /// <returns></returns>
        protected abstract bool IsResponsible(IPointOnTubeCalculationParams aCalculationParams);

        protected virtual IPointOnTubeResult CalcPointOnTube_(IPointOnTubeCalculationParams aCalculationParams)
        {
            IPointOnTubeResult pointOnTubeResult = null;

            PointOnLineSegmentParams pointOnLineSegmentParams = this.GetPointOnPolylineSegment(aCalculationParams);
            // Without a nearest segment no direction or clock vector can be derived, so the null
            // result is returned.
            if (pointOnLineSegmentParams.Segment?.NearestSegment != null)
            {
                Interface.MathStuff.IVector3D vectorToPointOnTube = this.CalculteVectorToPointOnTube(aCalculationParams, pointOnLineSegmentParams);
                pointOnTubeResult = this.CreatePointOnTubeResult(pointOnLineSegmentParams, vectorToPointOnTube);
            }
            return pointOnTubeResult ?? PointOnTubeResultNull.Instance;
        }

        protected IPointOnTubeResult CreatePointOnTubeResult(PointOnLineSegmentParams aPointOnLineSegmentParams, Interface.MathStuff.IVector3D aVectorToPointOnTube)
        {
            IPointOnTubeResult pointOnTubeResult = null;
            Interface.MathStuff.IPoint3D pointOnTube = this.CreatePointOnTube(aPointOnLineSegmentParams, aVectorToPointOnTube);
            // A null vector or null axis point makes CreatePointOnTube return Point3DNull, and
            // then no result is built.
            if (!pointOnTube.IsNull)
            {
                pointOnTubeResult = new PointOnTubeResult(pointOnTube, aPointOnLineSegmentParams.Point, aPointOnLineSegmentParams.Segment, aVectorToPointOnTube);
            }
            return pointOnTubeResult ?? PointOnTubeResultNull.Instance;
        }

        private Interface.MathStuff.IPoint3D CreatePointOnTube(PointOnLineSegmentParams aPointOnLineSegmentParams, Interface.MathStuff.IVector3D aVectorToPointOnTube)
        {
            Interface.MathStuff.IPoint3D pointOnTube = null;
            if (!aVectorToPointOnTube.IsNull && !aPointOnLineSegmentParams.Point.IsNull)
            {
                // The tube point is the axis point shifted by the vector, so the vector must
                // already have radius length.
                pointOnTube = this.Point3DArithmeticHelper.AddVectorComponents(aPointOnLineSegmentParams.Point, aVectorToPointOnTube);
            }
            return pointOnTube ?? Point3DNull.Instance;
        }

        protected IVector3DArithmeticHelper VectorHelper
        {
            get
            {
                return m_VectorHelper ?? (m_VectorHelper = Interface.Container.ContainerProvider.GetInstance<IVector3DArithmeticHelper>());
            }
        }

        protected IAngleFactory AngleFactory
        {
            get
            {
                return m_AngleFactory ?? (m_AngleFactory = Interface.Container.ContainerProvider.GetInstance<IAngleFactory>());
            }
        }

        protected IPoint3DListBuilder Point3DListBuilder
        {
            get
            {
                return m_Point3DListBuilder ?? (m_Point3DListBuilder = Interface.Container.ContainerProvider.Container.GetInstance<IPoint3DListBuilder>());
            }
        }

        protected IPoint3DWrapperFactory ZtoZeroWrapperFactory
        {
            get
            {
                return m_ZtoZeroWrapperFactory ?? (m_ZtoZeroWrapperFactory = ContainerProvider.GetInstance<IPoint3DWrapperFactoryBuilderBuilder>().CreateWriteable().CreateZToZeroFactory());
            }
        }

        protected IPoint3DWrapperFactory ZtoZeroIfIsNaNWrapperFactory
        {
            get
            {
                // Same lazy caching as the other properties, written as an assignment that stores
                // the factory on first access.
                return m_ZtoZeroIfIsNaNWrapperFactory = m_ZtoZeroIfIsNaNWrapperFactory
                    ?? ContainerProvider.GetInstance<IPoint3DWrapperFactoryBuilderBuilder>().CreateWriteable().CreateZToZeroIfZIsNaNFactory();
            }
        }

        private IPoint3DArithmeticHelper Point3DArithmeticHelper
        {
            get
            {
                return m_Point3DArithmeticHelper ?? (m_Point3DArithmeticHelper = Interface.Container.ContainerProvider.GetInstance<IPoint3DArithmeticHelper>());
            }
        }

        protected ITransform3DBuilder TransformBuilder
        {
            get
            {
                return m_TransformBuilder ?? (m_TransformBuilder = Interface.Container.ContainerProvider.GetInstance<ITransform3DBuilder>());
            }
        }

        protected abstract Interface.MathStuff.Algebra.IPolyLine SetupPolyLinePoints(Interface.MathStuff.Algebra.IPolyLine aPolyLine, double aDiameter);

        protected abstract PointOnLineSegmentParams GetPointOnPolylineSegment_(Interface.MathStuff.Algebra.IPolyLine aPolyLine, Interface.MathStuff.IPoint3D aPointNearPolyline, Interface.MathStuff.Algebra.IPolyLine aOriginalPolyLine);

        /// <summary>
        /// Berechnung des Vektors
        /// </summary>
        /// <param name="aCalculationParams"></param>
        /// <param name="aPointOnLineSegmentParams"></param>
        /// <returns></returns>
        protected abstract Interface.MathStuff.IVector3D CalculteVectorToPointOnTube(IPointOnTubeCalculationParams aCalculationParams, PointOnLineSegmentParams aPointOnLineSegmentParams);

        protected abstract Interface.MathStuff.IPoint3D SetupPointNearPolyline(Interface.MathStuff.IPoint3D aPoint);

        /// <summary>
        /// Berechnet den Vektor zum Punkt auf dem Mantel über die ClockPosition:
        /// der 12-Uhr-Vektor des Segments wird um die Segmentrichtung gedreht und auf den Radius skaliert.
        /// </summary>
        /// <param name="aCalculationParams"></param>
        /// <param name="aPointOnLineSegmentParams"></param>
        /// <returns></returns>
        protected Interface.MathStuff.IVector3D CalculteVectorToPointOnTubeByClockAngle(IPointOnTubeCalculationParams aCalculationParams, PointOnLineSegmentParams aPointOnLineSegmentParams)
        {
            Interface.MathStuff.IVector3D vectorToPointOnTube = null;
            // Converts the clock position into a signed degree offset from 12 o'clock; null means
            // no vector can be computed.
            IAngle clockPosition = this.SetupClockPosition(aCalculationParams.ClockPosition);
            if (clockPosition != null)
            {
                // Rotation axis is the nearest segment direction, so the 12 o'clock vector turns
                // around the pipe axis.
                var rotation = this.TransformBuilder.GetRotation(aPointOnLineSegmentParams.Segment.NearestSegment.Direction, clockPosition);
                vectorToPointOnTube = this.Calculate12OClockVectorOfToSegment(aPointOnLineSegmentParams.Segment, aCalculationParams.PolylineAxisHeights, aCalculationParams.Invert12OClockVectorOfZSegment);
                // The return value is ignored; the result relies on Transform changing
                // vectorToPointOnTube in place.
                this.VectorHelper.Transform(rotation, vectorToPointOnTube);
                // Normalizing after rotation makes the final length exactly the radius regardless
                // of the 12 o'clock vector's length.
                vectorToPointOnTube = this.VectorHelper.GetNormalized(vectorToPointOnTube);
                vectorToPointOnTube = this.VectorHelper.Multiply(vectorToPointOnTube, aCalculationParams.Diameter / 2);
            }
            return vectorToPointOnTube ?? Vector3DNull.Instance;
        }

        /// <summary>
        /// Calculates an 12_O_CLOCK_VECTOR_OF_Z_SEGMENT
        /// if p.Z on a segment == 0 then prev Segment X,Y as 12-Clock-Vector
        /// otherwise earlier Z != 0 x,Y as 12-Clock-Vector
        /// </summary>
        /// <param name="aSegment"></param>
        /// <param name="aPolyline"></param>
        /// <param name="aInvert12OClockVectorOfZSegment"></param>
        /// <returns></returns>
        protected virtual Interface.MathStuff.IVector3D Calculate12OClockVectorOfToSegment(INearestSegment aSegment, IPolyLine aPolyline, bool aInvert12OClockVectorOfZSegment)
        {
            return VectorHelper.Calculate12OClockVector(aSegment.NearestSegment.Direction);
        }

        /// <summary>
        /// ClockPosition 
        /// </summary>
        protected IAngle SetupClockPosition(IAngle aClockPosition)
        {
            IAngle clockPosition = null;
            if (aClockPosition != null)
            {
                // Cloned so that Sub does not change the caller's angle.
                clockPosition = aClockPosition.Clone() as IAngle;
                IAngle clock12 = AngleFactory.CreateClock(12);
                clockPosition.Sub(clock12);
                // Negated so that later clock hours rotate the opposite way to the angle's own
                // sign, e.g. 3 o'clock minus 12 gives the negated offset.
                clockPosition = AngleFactory.CreateDeg(-clockPosition.DegValue);
            }
            return clockPosition;
        }

              
        /// <summary>
        /// Berechnung des nächsten Punktes auf der PolyLine zum PointNearPolyline.
        /// </summary>
        /// <param name="aCalculationParams"></param>
        /// <returns></returns>
        private PointOnLineSegmentParams GetPointOnPolylineSegment(IPointOnTubeCalculationParams aCalculationParams)
        {
            // The point and polyline pass through the subclass setup hooks before the nearest
            // point search; the unmodified polyline is passed as well.
            Interface.MathStuff.IPoint3D pointNearPolyline = this.SetupPointNearPolyline(aCalculationParams.PointNearPolyline);
            IPolyLine polyLine = this.SetupPolyLinePoints(aCalculationParams.PolylineAxisHeights, aCalculationParams.Diameter);
            return this.GetPointOnPolylineSegment_(polyLine, pointNearPolyline, aCalculationParams.PolylineAxisHeights);
        }

        /// <summary>
        /// setzt z auf aValue
        /// </summary>
        /// <returns></returns>
        protected IPoint3DWrapperFactory GetZToValueWrapperFactory(double aValue)
        {
           // A new factory is built on each call and not cached.
           return ContainerProvider.GetInstance<IPoint3DWrapperFactoryBuilderBuilder>().CreateWriteable().CreateZToValueFactory(aValue);
        }
    }
}
