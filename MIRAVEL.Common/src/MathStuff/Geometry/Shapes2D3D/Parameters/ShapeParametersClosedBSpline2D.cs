/*
 * Holds the parameters of a closed 2D B-spline. Beyond the base's degree, continuity and control
 * components, it keeps a spline origin, a range start and a knot vector. GetArray writes them in
 * the layout that ShapeParametersBuilderClosedBSpline2D reads back, so the two must change
 * together.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersClosedBSpline2D : ShapeParametersBSpline2DBase, IShapeParametersClosedBSpline2D, IShapeParametersBSpline2D, IShapeParameters2D, IShapeParameters, Interface.Tools.ICanBeNull
    {

        private double[] m_Knots;

        public double SplineOriginX { get; }

        public double SplineOriginY { get; }

        public IEnumerable<double> Knots => m_Knots;

        public double RangeStart { get; }

        public ShapeParametersClosedBSpline2D(int aDegree, int aContinuityDegree, IEnumerable<double> aControlPointComponentsX, IEnumerable<double> aControlPointComponentsY, double aSplineOriginX, double aSplineOriginY, double aRangeStart, IEnumerable<double> aKnots) : base(EShapeType.CO2D_CLOSED_BSPLINE, aDegree, aContinuityDegree, aControlPointComponentsX, aControlPointComponentsY)
        {
            SplineOriginX = aSplineOriginX;
            SplineOriginY = aSplineOriginY;
            RangeStart = aRangeStart;
            // The knots are copied into a new array, so later changes to the caller's sequence do
            // not reach this object.
            m_Knots = aKnots.ToArray();
        }


        protected override double[] GetArray()
        {
            // Six header slots plus one per knot and one per control component. For example, 2
            // knots and 3 control points give 6 + 2 + 3 + 3 = 14.
            double[] array = new double[6 + Enumerable.Count(Knots) + Enumerable.Count(ControlPointComponentsX) + Enumerable.Count(ControlPointComponentsY)];
            array[0] = Degree;
            array[1] = ContinuityDegree;
            array[2] = SplineOriginX;
            array[3] = SplineOriginY;
            array[4] = RangeStart;
            // Storing the knot count lets a reader find where the knots end and the X control
            // components begin.
            array[5] = Enumerable.Count(Knots);
            int i = 6;
            foreach (double knot in Knots)
            {
                array[i++] = knot;
            }

            foreach (double contol_point_component_x in ControlPointComponentsX)
            {
                array[i++] = contol_point_component_x;
            }

            foreach (double contol_point_component_y in ControlPointComponentsY)
            {
                array[i++] = contol_point_component_y;
            }

            return array;
        }

    }
}
