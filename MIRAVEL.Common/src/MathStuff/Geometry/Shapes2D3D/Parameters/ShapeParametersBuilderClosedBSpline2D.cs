/*
 * Rebuilds closed 2D B-spline parameters from a flat double array or from an existing closed
 * B-spline shape, and hands the pieces to the injected parameters factory. The array it reads has
 * the layout that ShapeParametersClosedBSpline2D.GetArray writes: six header values, then the
 * knots, then all X control components, then all Y components. The factory also supplies a
 * null-object variant.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersBuilderClosedBSpline2D : ShapeParametersBuilderSpecializedBase<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersClosedBSpline2D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IClosedBSpline2D>, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersBuilderClosedBSpline2D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersBuilderSpecialized<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersClosedBSpline2D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IClosedBSpline2D>
    {

        private const int NUM_BASIC_PARAMS = 6;

        public ShapeParametersBuilderClosedBSpline2D(IShapeParametersFactory aParametersFactory) : base(aParametersFactory) { }

        /// <summary>
        /// Six is the header size, so an array holding only the header, with no knots or control
        /// points, passes this check.
        /// </summary>
        protected override bool CheckNumParams(int aNumParams) => aNumParams >= 6;

        protected override IShapeParametersClosedBSpline2D CreateFromDoubleArray(double[] aDoubleValues)
        {
            // Header slots are 0 degree, 1 continuity, 2 and 3 spline origin X and Y, 4 range
            // start and 5 knot count. The int casts truncate fractional values.
            int deg = (int)aDoubleValues[0];
            int cont = (int)aDoubleValues[1];
            double s_x = aDoubleValues[2];
            double s_y = aDoubleValues[3];
            double start = aDoubleValues[4];
            int num_knots = (int)aDoubleValues[5];
            IList<double> knots = new System.Collections.Generic.List<double>(num_knots);
            for (int i = 0; i < num_knots; i++)
            {
                knots.Add(aDoubleValues[i + 6]);
            }

            // Everything after the knots is control-point data, split evenly into X then Y. For
            // example, 16 values with 4 knots leave 6, which gives 3 X and 3 Y components. With an
            // odd remainder, integer division leaves the last value unread.
            int num_params = aDoubleValues.Count() - num_knots - 6;
            IList<double> x_params = new System.Collections.Generic.List<double>(num_params / 2);
            for (int i = 0; i < num_params / 2; i++)
            {
                x_params.Add(aDoubleValues[i + num_knots + 6]);
            }

            IList<double> y_params = new System.Collections.Generic.List<double>(num_params / 2);
            for (int i = 0; i < num_params / 2; i++)
            {
                // Y components start right after the X block, at offset 6 + knot count + half the
                // remainder.
                y_params.Add(aDoubleValues[i + num_params / 2 + num_knots + 6]);
            }

            return m_ParametersFactory.CreatePrametersClosedBSpline2D(deg, cont, x_params, y_params, s_x, s_y, start, knots);
        }

        protected override IShapeParametersClosedBSpline2D CreateParametersNull() => m_ParametersFactory.CreateParametersClosedBSpline2DNull();

        /// <summary>
        /// Takes the spline order, continuity, control point coordinates, origin, range start and
        /// knots directly from the shape. The X and Y sequences are lazy Select projections over
        /// ControlPoints.
        /// </summary>
        protected override IShapeParametersClosedBSpline2D CreateFromShapeSpecialized(IClosedBSpline2D aShape) => m_ParametersFactory.CreatePrametersClosedBSpline2D(aShape.SplineOrder, aShape.ContinuityOrder, aShape.ControlPoints.Select((MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSplineControlPoint2D aControlPoint) => aControlPoint.X), aShape.ControlPoints.Select((MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSplineControlPoint2D aControlPoint) => aControlPoint.Y), aShape.SplineOrigin.X, aShape.SplineOrigin.Y, aShape.RangeStart, aShape.Knots);
    }
}
