/*
 * Null object for closed B-spline parameters. It reports IsNull, keeps the closed B-spline shape
 * type, and returns -1 for both degrees, NaN for origin and range start, and empty sequences and
 * arrays. Callers can test IsNull instead of checking for null references.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using System.Collections.Generic;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersClosedBSpline2DNull : IShapeParametersClosedBSpline2D, IShapeParametersBSpline2D, IShapeParameters2D, IShapeParameters, Interface.Tools.ICanBeNull
    {

        public bool IsNull => true;

        public EShapeType ShapeType => EShapeType.CO2D_CLOSED_BSPLINE;

        public double[] ToArray() => new double[0];

        public int Degree => -1;

        public int ContinuityDegree => -1;

        public IEnumerable<double> ControlPointComponentsX => new double[0];

        public IEnumerable<double> ControlPointComponentsY => new double[0];

        public double SplineOriginX => double.NaN;

        public double SplineOriginY => double.NaN;

        public IEnumerable<double> Knots => new double[0];

        public double RangeStart => double.NaN;

    }
}
