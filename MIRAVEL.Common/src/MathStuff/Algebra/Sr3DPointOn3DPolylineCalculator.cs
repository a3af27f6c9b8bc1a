namespace MIRAVEL.Common.MathStuff.Algebra
{
    using System.Linq;
    using System;

    using Interface.MathStuff.Algebra;
    using Interface.MathStuff;

    /// <summary>
    /// Handles the case where both the polyline points and the point near it carry real Z values,
    /// so the nearest point is found in full 3D without flattening.
    /// </summary>
    public class Sr3DPointOn3DPolylineCalculator : SrPointOnPolylineCalculator
    {
        private IVector3DDoubleFactory m_Vector3DDoubleFactory;

        private IVector3DDoubleFactory Vector3DDoubleFactory
        {
            get
            {
                // Resolved lazily from the container on first use and cached in the field for
                // later calls.
                return m_Vector3DDoubleFactory ?? (m_Vector3DDoubleFactory = Interface.Container.ContainerProvider.GetInstance<IVector3DDoubleFactory>());
            }
        }

        /// <summary>
        /// prüft ob für die Eingabeparameter ein Calculator responsible ist
        /// </summary>
        /// <param name="aCalculationParams"></param>
        /// <returns></returns>
        protected override bool IsResponsible(IPointOnTubeCalculationParams aCalculationParams)
        {
            // A single NaN Z on any polyline point or on the near point makes this calculator
            // decline, so CalcPointOnTube returns the null result.
            return aCalculationParams.PolylineAxisHeights.PointList3D.All(x => !double.IsNaN(x.Z))
                && (!double.IsNaN(aCalculationParams.PointNearPolyline.Z));
        }

        /// <summary>
        /// im 3D-Fall bleibt PointNearPolyline unverändert
        /// </summary>
        /// <param name="aPoint"></param>
        /// <returns></returns>
        protected override Interface.MathStuff.IPoint3D SetupPointNearPolyline(Interface.MathStuff.IPoint3D aPoint)
        {
            return aPoint;
        }

        /// <summary>
        /// im 3D-Fall bleibt die PolyLine unverändert
        /// </summary>
        /// <param name="aPolyLine"></param>
        /// <param name="aDiameter"></param>
        /// <returns></returns>
        protected override IPolyLine SetupPolyLinePoints(IPolyLine aPolyLine, double aDiameter)
        {
            return aPolyLine;
        }

        /// <summary>
        /// kapselt die Berechnung des Nahsten Punkts vom übergebenen nearest Point zur übergebenen PolyLine.
        /// </summary>
        /// <param name="aPolyLine">aPolyLine die bearbeitet wird</param>
        /// <param name="aPointNearPolyline">aPointNearPolyline ist the reference point on the outside of the circle - around which the tube is to be created</param>
        /// <param name="aOriginalPolyLine"></param>
        /// <returns></returns>
        protected override PointOnLineSegmentParams GetPointOnPolylineSegment_(IPolyLine aPolyLine, Interface.MathStuff.IPoint3D aPointNearPolyline, IPolyLine aOriginalPolyLine)
        {
            // The return value is discarded; the call is made for its side effect of filling
            // NearestPointOnLine and the nearest segment data on the polyline.
            aPolyLine.Distance(aPointNearPolyline);
            Interface.MathStuff.IPoint3D point = aPolyLine.NearestPointOnLine;
            // The polyline itself is passed on as the segment, so later steps read NearestSegment,
            // NearestSegmentId and the segment end points from it.
            var pointOnLineSegmentParams = new PointOnLineSegmentParams
            {
                Point = point,
                Segment = aPolyLine
            };
            return pointOnLineSegmentParams;
        }

        /// <summary>
        /// 1. Berechne den Verbindungsvektor vom Nahstem Punkt auf dem Segment -> Nächster Punkt Punkt.
        /// 2. Sollte das Nächste Segment ein rein vertikales seientweder: Berechne den Vector der auf den Nahsten Punkt deutet.
        /// 3. Oder: Berechne den Vektor in Richtung 12 Uhr.( 90° Clockposition).
        /// </summary>
        /// <param name="aCalculationParams"></param>
        /// <param name="aPointOnLineSegmentParams"></param>
        /// <returns></returns>
        protected override Interface.MathStuff.IVector3D CalculteVectorToPointOnTube(IPointOnTubeCalculationParams aCalculationParams,
                PointOnLineSegmentParams aPointOnLineSegmentParams)
        {
            if (aCalculationParams.CalcualtionStrategy == EPointOnTubeCalculationStrategy.SegmentToPoint)
            {
                return CalcualteVectorToPointOnTubeBySegmentToPointDirection(aCalculationParams, aPointOnLineSegmentParams);
            }
            else if (aCalculationParams.CalcualtionStrategy == EPointOnTubeCalculationStrategy.SameHeigh)
            {
                return CalcualteVectorToPointOnTubeBySameHeight(aCalculationParams, aPointOnLineSegmentParams);
            }
            // Any strategy other than the two handled ones yields the null vector, and
            // CreatePointOnTube then returns no point.
            return Vector3DNull.Instance;

        }

        private Interface.MathStuff.IVector3D CalcualteVectorToPointOnTubeBySameHeight(IPointOnTubeCalculationParams aCalculationParams, PointOnLineSegmentParams aPointOnLineSegmentParams)
        {
            Interface.MathStuff.IVector3D vectorToPointOnTube = null;
            double radius = aCalculationParams.Diameter / 2;
            // The vector is PointNearPolyline minus Point, so it runs from the axis point outwards
            // towards the near point.
            var vectorSegmentToPointNearSegment = GetVectorSegmentToPointNearSegment(aCalculationParams, aPointOnLineSegmentParams);
            var lengthVectorSegmentToPointNearSegment = VectorHelper.GetLength(vectorSegmentToPointNearSegment);


            // The 12 o'clock vector is computed here only as a guard; a null result, for example
            // at the first or last vertex, skips straight to the clock angle path.
            if (IsSegmentDirectionZAxis(aPointOnLineSegmentParams.Segment.NearestSegmentPoint1, aPointOnLineSegmentParams.Segment.NearestSegmentPoint2)
                && !Calculate12OClockVectorOfToSegment(aPointOnLineSegmentParams.Segment, aCalculationParams.PolylineAxisHeights, aCalculationParams.Invert12OClockVectorOfZSegment).IsNull)
            {
                //  [1]
                //  [ 12 OClock - Case ]
                if (IsPointOnTube(vectorSegmentToPointNearSegment, radius))
                {
                    vectorToPointOnTube = vectorSegmentToPointNearSegment;
                }
                //  ClockAngleCase
                else if (lengthVectorSegmentToPointNearSegment < (radius - VECTOR_EQUAL_THRESHOLD))
                {
                    vectorToPointOnTube = CalculteVectorToPointOnTubeByClockAngle(aCalculationParams, aPointOnLineSegmentParams);
                }
            }

            //  [2]
            //  [ no vector found yet ] -> Use ClockAngle
            if (vectorToPointOnTube == null)
            {
                vectorToPointOnTube = CalculteVectorToPointOnTubeByClockAngle(aCalculationParams, aPointOnLineSegmentParams);
            }

            // Guards against a null from the clock angle path so callers always get an object with
            // IsNull.
            return vectorToPointOnTube ?? Vector3DNull.Instance;
        }

        private bool IsPointOnTube(Interface.MathStuff.IVector3D aVectorSegmentToPointNearSegment, double aRadius)
        {
            // Absolute difference, so the point may lie slightly inside or outside the wall by up
            // to the threshold.
            return Math.Abs(VectorHelper.GetLength(aVectorSegmentToPointNearSegment) - aRadius) <= VECTOR_EQUAL_THRESHOLD;
        }

        /// <summary>
        /// Verwendet den Versatz zwischen Verbindungsvektor von NachstemPunkt auf dem Segment -> Nächster Punkt und Nächstem segment Anfängspunkt.\n
        /// Der Verschiebungsvektor bestimmt den Winkel des Vektors, auf dem der Punkt TubePoint liegt.
        /// </summary>
        /// <param name="aCalculationParams"></param>
        /// <param name="aPointOnLineSegmentParams"></param>
        /// <returns></returns>
        private Interface.MathStuff.IVector3D CalcualteVectorToPointOnTubeBySegmentToPointDirection(IPointOnTubeCalculationParams aCalculationParams, PointOnLineSegmentParams aPointOnLineSegmentParams)
        {
            var vectorSegmentToPointNearSegment = GetVectorSegmentToPointNearSegment(aCalculationParams, aPointOnLineSegmentParams);
            // Normalizing then scaling to half the diameter places the result on the wall whatever
            // the near point's distance; a near point lying on the axis gives a zero vector whose
            // normalization is left to VectorHelper.
            vectorSegmentToPointNearSegment = VectorHelper.GetNormalized(vectorSegmentToPointNearSegment);
            vectorSegmentToPointNearSegment = VectorHelper.Multiply(vectorSegmentToPointNearSegment, aCalculationParams.Diameter / 2);
            return vectorSegmentToPointNearSegment;
        }

        private Interface.MathStuff.IVector3D GetVectorSegmentToPointNearSegment(IPointOnTubeCalculationParams aCalculationParams, PointOnLineSegmentParams aPointOnLineSegmentParams)
        {
            Interface.MathStuff.IPoint3D pt = aCalculationParams.PointNearPolyline;
            Interface.MathStuff.IPoint3D pm = aPointOnLineSegmentParams.Point;
            // Substract returns its second argument minus its first, so this is pt minus pm, a
            // vector from the axis point to the near point.
            return VectorHelper.Substract(pm,pt);
        }

        /// <summary>
        /// Calculates an 12_O_CLOCK_VECTOR_OF_Z_SEGMENT
        /// if p.Z on a segment == 0 then prev Segment X,Y as 12-Clock-Vector
        /// otherwise earlier Z != 0 x,Y as 12-Clock-Vector
        /// </summary>
        /// <param name="aSegment"></param>
        /// <param name="aPolyline"></param>
        /// <returns></returns>
        protected override Interface.MathStuff.IVector3D Calculate12OClockVectorOfToSegment(Interface.MathStuff.Algebra.INearestSegment aSegment,
                IPolyLine aPolyline, bool aInvert12OClockVectorOfZSegment)
        {
            if (IsSegmentDirectionZAxis(aSegment.NearestSegmentPoint1, aSegment.NearestSegmentPoint2))
            {
                var vector3D = this.Calculate12OClockVectorOfZSegment(aSegment.NearestSegmentId, aPolyline);
                // Inversion applies only to the vertical-segment case; non-vertical segments
                // ignore the flag in the base implementation.
                if (aInvert12OClockVectorOfZSegment == true)
                {
                    vector3D = this.VectorHelper.GetNegated(vector3D);
                }
                return vector3D;
            }
            return base.Calculate12OClockVectorOfToSegment(aSegment, aPolyline, aInvert12OClockVectorOfZSegment);
        }

        private Interface.MathStuff.IVector3D Calculate12OClockVectorOfZSegment(int aSegmentId, IPolyLine aPolyline)
        {
            // Walks backwards through the polyline until a segment with a horizontal extent is
            // found and uses its X/Y direction as 12 o'clock.
            int s = aSegmentId;
            // Needs a predecessor vertex and s below Count - 1; segment 0, the last index, or a
            // polyline of two points yields the null vector.
            if (s > 0
                && aPolyline.PointList3D.Count > 2
                && s < aPolyline.PointList3D.Count - 1)
            {
                var p_1 = aPolyline.PointList3D[s - 1];
                var p = aPolyline.PointList3D[s];
                bool isZValueZeroOnPloyline = IsSegmentDirectionZAxis(p_1, p);
                if (isZValueZeroOnPloyline)
                {
                    // Recursion depth is bounded by s, since each step lowers it and stops at 0.
                    return this.Calculate12OClockVectorOfZSegment(aSegmentId - 1, aPolyline);
                }
                else
                {
                    // Direction points from p back to p_1, i.e. opposite to the travel direction
                    // of the earlier segment, with no Z component.
                    double X = p_1.X - p.X;
                    double Y = p_1.Y - p.Y;
                    return Vector3DDoubleFactory.Create(X, Y);
                }
            }
            return Vector3DNull.Instance; ;
        }

        /// <summary>
        /// prüft, ob Start- und Endpunkt des Segments in X und Y innerhalb von VECTOR_EQUAL_THRESHOLD gleich sind,
        /// das Segment also in Richtung der Z-Achse verläuft.
        /// </summary>
        /// <param name="aSegmentStartPt"></param>
        /// <param name="aSegmentEndPt"></param>
        /// <returns></returns>
        private bool IsSegmentDirectionZAxis(Interface.MathStuff.IPoint3D aSegmentStartPt, Interface.MathStuff.IPoint3D aSegmentEndPt)
        {
            double xDiff = Math.Abs(aSegmentStartPt.X - aSegmentEndPt.X);
            double yDiff = Math.Abs(aSegmentStartPt.Y - aSegmentEndPt.Y);
            // Strict less-than, so an offset exactly equal to the threshold counts as not
            // vertical.
            return (xDiff < VECTOR_EQUAL_THRESHOLD)
             && (yDiff < VECTOR_EQUAL_THRESHOLD);
        }

    }
}
