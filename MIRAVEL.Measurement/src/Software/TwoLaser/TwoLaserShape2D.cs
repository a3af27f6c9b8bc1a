using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;

namespace MIRAVEL.Measurement.Software.TwoLaser
{
    /// <summary>
    /// The contour of a shape as a closed polygon of sample points [x, y]: a B-spline as uniform closed cubic B-spline
    /// over its control points, a circle by its centre and width. A null shape has no points.
    /// </summary>
    internal static class TwoLaserContour
    {
        public static List<double[]> Sample(IShape2D aShape, int aNumPoints)
        {
            var points = new List<double[]>();
            if (aShape == null || aShape.IsNull)
                return points;
            if (aShape is IBSpline2D spline)
            {
                var c = spline.ControlPoints.ToList();
                int m = c.Count;
                for (int k = 0; k < aNumPoints; k++)
                {
                    double u = (double)k * m / aNumPoints, t = u - Math.Floor(u);
                    int i = (int)u;
                    double[] b = { (1 - t) * (1 - t) * (1 - t) / 6, (3 * t * t * t - 6 * t * t + 4) / 6, (-3 * t * t * t + 3 * t * t + 3 * t + 1) / 6, t * t * t / 6 };
                    double x = 0, y = 0;
                    for (int j = 0; j < 4; j++)
                    {
                        var p = c[(i + j - 1 + m) % m];
                        x += b[j] * p.X;
                        y += b[j] * p.Y;
                    }
                    points.Add(new[] { x, y });
                }
            }
            else if (aShape is ICircle2D circle)
            {
                double r = circle.GetWidth() / 2;
                for (int k = 0; k < aNumPoints; k++)
                    points.Add(new[] { circle.CenterPosition.X + r * Math.Cos(2 * Math.PI * k / aNumPoints), circle.CenterPosition.Y + r * Math.Sin(2 * Math.PI * k / aNumPoints) });
            }
            else
            {
                throw new NotSupportedException("No contour for shape type " + aShape.ShapeType);
            }
            return points;
        }

        /// <summary>
        /// The area centroid of the polygon; null without points.
        /// </summary>
        public static double[] Centre(List<double[]> aPolygon)
        {
            double area = 0, x = 0, y = 0;
            for (int i = 0; i < aPolygon.Count; i++)
            {
                double[] p = aPolygon[i], q = aPolygon[(i + 1) % aPolygon.Count];
                double cross = p[0] * q[1] - q[0] * p[1];
                area += cross / 2;
                x += (p[0] + q[0]) * cross;
                y += (p[1] + q[1]) * cross;
            }
            return aPolygon.Count == 0 ? null : area == 0 ? aPolygon[0] : new[] { x / (6 * area), y / (6 * area) };
        }

        /// <summary>
        /// Where the ray from aFrom at the angle [rad] leaves the polygon (its farthest crossing); null if it misses.
        /// </summary>
        public static double[] OnRay(List<double[]> aPolygon, double[] aFrom, double aAngleRad)
        {
            double dx = Math.Cos(aAngleRad), dy = Math.Sin(aAngleRad), best = -1;
            for (int i = 0; i < aPolygon.Count; i++)
            {
                double[] a = aPolygon[i], b = aPolygon[(i + 1) % aPolygon.Count];
                double ex = b[0] - a[0], ey = b[1] - a[1], wx = a[0] - aFrom[0], wy = a[1] - aFrom[1];
                double denom = dx * ey - dy * ex;
                if (denom == 0) continue;
                double s = (wx * ey - wy * ex) / denom, u = (wx * dy - wy * dx) / denom;
                if (s >= 0 && u >= 0 && u <= 1 && s > best) best = s;
            }
            return best < 0 ? null : new[] { aFrom[0] + best * dx, aFrom[1] + best * dy };
        }

        public static IPoint2D ToPoint(double[] aPoint)
        {
            var factory = ContainerProvider.GetInstance<IPoint2DFactory>();
            return aPoint == null ? factory.CreateNull() : factory.Create(aPoint[0], aPoint[1]);
        }
    }

    /// <summary>
    /// Fits the slice's own contour: its image data (polar, radius > 0) are grouped in 10° sectors, each sector gives
    /// the point at its mean angle and median radius, and the closed cubic B-spline runs through these points.
    /// The shape type names the reference the program compares the contour with; the fit does not depend on it.
    /// </summary>
    public class TwoLaserContour2DFitting : ITwoLaserContour2DFitting
    {
        private const double SECTOR_RAD = Math.PI / 18;

        public IBSpline2D FitBSpline(ITwoLaserLibSlice aSlice, EShapeType aShapeType)
        {
            var shapes = ContainerProvider.GetInstance<IShapeFactory>();
            var points = aSlice.ImageData.Where(d => !d.IsNull && d.Radius > 0 && !double.IsInfinity(d.Radius))
                .Select(d => new { Phi = d.Angle.RadValue - 2 * Math.PI * Math.Floor(d.Angle.RadValue / (2 * Math.PI)), d.Radius })
                .GroupBy(d => (int)(d.Phi / SECTOR_RAD)).OrderBy(g => g.Key)
                .Select(g =>
                {
                    var radii = g.Select(d => d.Radius).OrderBy(r => r).ToList();
                    double phi = g.Average(d => d.Phi), r = (radii[(radii.Count - 1) / 2] + radii[radii.Count / 2]) / 2;
                    return new[] { r * Math.Cos(phi), r * Math.Sin(phi) };
                }).ToList();
            int m = points.Count;
            if (m < 4)
                return shapes.CreateClosedBSpline2DNull();
            // control points c with (c[i-1] + 4 c[i] + c[i+1]) / 6 = points[i], so the spline passes through the points
            var c = points.Select(p => (double[])p.Clone()).ToList();
            for (int iteration = 0; iteration < 50; iteration++)
                for (int i = 0; i < m; i++)
                    for (int j = 0; j < 2; j++)
                        c[i][j] = (6 * points[i][j] - c[(i + m - 1) % m][j] - c[(i + 1) % m][j]) / 4;
            var controlPoints = ContainerProvider.GetInstance<IBSplineControlPointFactory>();
            return shapes.CreateClosedBSpline2D(3, 2, c.Select(p => controlPoints.Create(p[0], p[1])).ToList(),
                TwoLaserContour.ToPoint(new double[] { 0, 0 }), Enumerable.Range(0, m + 1).Select(i => (double)i).ToList(), 0);
        }

        // Not called by the program.
        public IEnumerable<ITwoLaserFitting2DResult> FitContours(ITwoLaserLibSlice aSlice, IEnumerable<EShapeType> aShapeTypesToBeFitted) => throw new NotSupportedException();
    }

    /// <summary>
    /// Points on a shape's contour by angle around its centre. The shapes sampled here (B-splines, circles) carry no
    /// orientation of their own, so relative and absolute angles agree.
    /// </summary>
    public class TwoLaserShape2DPointProvider : ITwoLaserShape2DPointProvider
    {
        private const int NUM_SAMPLES = 1024;

        public IPoint2D GetPointByRelativeAngle(IShape2D aShape, IAngle aRelativePhi) => GetPointByAbsoluteAngle(aShape, aRelativePhi);

        public IPoint2D GetPointByAbsoluteAngle(IShape2D aShape, IAngle aAbsolutePhi) => GetPointsByAbsoluteAngles(aShape, 1, aAbsolutePhi, aAbsolutePhi).First();

        public IEnumerable<IPoint2D> GetPointsByRelativeAngles(IShape2D aShape, int aNumPoints, IAngle aRelativePhiStart, IAngle aRelativePhiEnd)
            => GetPointsByAbsoluteAngles(aShape, aNumPoints, aRelativePhiStart, aRelativePhiEnd);

        /// <summary>
        /// aNumPoints points from the start angle on in equal steps of (end - start) / aNumPoints: 360 points over a
        /// full turn are one per degree.
        /// </summary>
        public IEnumerable<IPoint2D> GetPointsByAbsoluteAngles(IShape2D aShape, int aNumPoints, IAngle aAbsolutePhiStart, IAngle aAbsolutePhiEnd)
        {
            var polygon = TwoLaserContour.Sample(aShape, NUM_SAMPLES);
            var centre = TwoLaserContour.Centre(polygon);
            double step = (aAbsolutePhiEnd.RadValue - aAbsolutePhiStart.RadValue) / aNumPoints;
            return Enumerable.Range(0, aNumPoints).Select(k => TwoLaserContour.ToPoint(centre == null ? null : TwoLaserContour.OnRay(polygon, centre, aAbsolutePhiStart.RadValue + k * step))).ToList();
        }

        /// <summary>
        /// The centroid of the area the contour encloses; null for a null shape.
        /// </summary>
        public IPoint2D GetCenterPoint(IShape2D aShape)
        {
            var centre = TwoLaserContour.Centre(TwoLaserContour.Sample(aShape, NUM_SAMPLES));
            return centre == null ? null : TwoLaserContour.ToPoint(centre);
        }
    }

    /// <summary>
    /// Measures a contour sampled at aNumBSplineIterations points; a null shape gives NaN and no lines.
    /// </summary>
    public class TwoLaserShape2DComputation : ITwoLaserShape2DComputation
    {
        private readonly int m_NumPoints;

        public TwoLaserShape2DComputation(int aNumBSplineIterations)
        {
            m_NumPoints = aNumBSplineIterations;
        }

        public double GetArea(IShape2D aShape)
        {
            var polygon = TwoLaserContour.Sample(aShape, m_NumPoints);
            return polygon.Count < 3 ? double.NaN : Math.Abs(Enumerable.Range(0, polygon.Count).Sum(i => polygon[i][0] * polygon[(i + 1) % polygon.Count][1] - polygon[(i + 1) % polygon.Count][0] * polygon[i][1]) / 2);
        }

        public double GetCircumference(IShape2D aShape)
        {
            var polygon = TwoLaserContour.Sample(aShape, m_NumPoints);
            return polygon.Count < 3 ? double.NaN : Enumerable.Range(0, polygon.Count).Sum(i => Length(polygon[i], polygon[(i + 1) % polygon.Count]));
        }

        /// <summary>
        /// The widest horizontal and the tallest vertical chord.
        /// </summary>
        public void GetWideAndHeightMaxExtend(IShape2D aShape, out ILine2D aMaxWide, out ILine2D aMaxHeight)
        {
            var polygon = TwoLaserContour.Sample(aShape, m_NumPoints);
            aMaxWide = MaxChord(polygon, 0);
            aMaxHeight = MaxChord(polygon, 1);
        }

        /// <summary>
        /// The shortest and the longest chord through the centre (over half a turn of directions) and the mean chord length.
        /// </summary>
        public void GetMinMaxExtend(IShape2D aShape, out ILine2D aExtendMin, out ILine2D aExtendMax, out double aMeanExtendLength)
        {
            var polygon = TwoLaserContour.Sample(aShape, m_NumPoints);
            var centre = TwoLaserContour.Centre(polygon);
            aExtendMin = aExtendMax = null;
            aMeanExtendLength = double.NaN;
            if (centre == null)
                return;
            var chords = Enumerable.Range(0, m_NumPoints / 2).Select(k => Math.PI * k / (m_NumPoints / 2))
                .Select(phi => new[] { TwoLaserContour.OnRay(polygon, centre, phi), TwoLaserContour.OnRay(polygon, centre, phi + Math.PI) })
                .Where(c => c[0] != null && c[1] != null).OrderBy(c => Length(c[0], c[1])).ToList();
            if (chords.Count == 0)
                return;
            aExtendMin = Line(chords.First()[0], chords.First()[1]);
            aExtendMax = Line(chords.Last()[0], chords.Last()[1]);
            aMeanExtendLength = chords.Average(c => Length(c[0], c[1]));
        }

        /// <summary>
        /// The longest chord along the axis aAlong (0: x, 1: y) over m_NumPoints levels across it.
        /// </summary>
        private ILine2D MaxChord(List<double[]> aPolygon, int aAlong)
        {
            if (aPolygon.Count < 3)
                return null;
            int across = 1 - aAlong;
            double low = aPolygon.Min(p => p[across]), high = aPolygon.Max(p => p[across]);
            double[] best = null; // level, from, to
            for (int k = 1; k < m_NumPoints; k++)
            {
                double level = low + (high - low) * k / m_NumPoints;
                var crossings = new List<double>();
                for (int i = 0; i < aPolygon.Count; i++)
                {
                    double[] p = aPolygon[i], q = aPolygon[(i + 1) % aPolygon.Count];
                    if (p[across] != q[across] && (p[across] - level) * (q[across] - level) <= 0)
                        crossings.Add(p[aAlong] + (level - p[across]) / (q[across] - p[across]) * (q[aAlong] - p[aAlong]));
                }
                if (crossings.Count >= 2 && (best == null || crossings.Max() - crossings.Min() > best[2] - best[1]))
                    best = new[] { level, crossings.Min(), crossings.Max() };
            }
            if (best == null)
                return null;
            return aAlong == 0 ? Line(new[] { best[1], best[0] }, new[] { best[2], best[0] }) : Line(new[] { best[0], best[1] }, new[] { best[0], best[2] });
        }

        private static double Length(double[] aA, double[] aB) => Math.Sqrt((aA[0] - aB[0]) * (aA[0] - aB[0]) + (aA[1] - aB[1]) * (aA[1] - aB[1]));

        private static ILine2D Line(double[] aA, double[] aB) => ContainerProvider.GetInstance<ILine2DFactory>().Create(TwoLaserContour.ToPoint(aA), TwoLaserContour.ToPoint(aB));
    }
}
