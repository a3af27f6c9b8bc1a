/*
 * Flattens an open 2D B-spline's parameters into one double array. The degree and continuity
 * degree come first, then every X control component, then every Y component. For three control
 * points the layout is [deg, cont, x0, x1, x2, y0, y1, y2].
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using System.Collections.Generic;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersBSpline2D : ShapeParametersBSpline2DBase
    {

        public ShapeParametersBSpline2D(int aDegree, int aContinuityDegree, IEnumerable<double> aControlPointComponentsX, IEnumerable<double> aControlPointComponentsY) : base(EShapeType.CO2D_BSPLINE, aDegree, aContinuityDegree, aControlPointComponentsX, aControlPointComponentsY) { }


        protected override double[] GetArray()
        {
            // Two leading slots plus one slot per component. X and Y are counted separately, so
            // their counts are not required to match.
            double[] array = new double[1 + 1 + System.Linq.Enumerable.Count(ControlPointComponentsX) + System.Linq.Enumerable.Count(ControlPointComponentsY)];
            array[0] = Degree;
            array[1] = ContinuityDegree;
            int i = 2;
            foreach (double control_point_component_x in ControlPointComponentsX)
            {
                array[i++] = control_point_component_x;
            }

            foreach (double control_point_component_y in ControlPointComponentsY)
            {
                array[i++] = control_point_component_y;
            }

            return System.Linq.Enumerable.ToArray(array);
        }

    }
}
