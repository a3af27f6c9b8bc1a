/*
 * Null object for 2D B-spline parameters: it reports IsNull and the BSpline2D type, gives -1 for
 * degree and continuity, and has empty control point sequences.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersBSpline2DNull : IShapeParametersBSpline2D
    {
        public bool IsNull => true;
        public EShapeType ShapeType => EShapeType.BSpline2D;
        public double[] ToArray()
        {
            // Only the two leading values are given; under the builder's layout they read back as
            // order -1, continuity -1 and no control points.
            return new double[] { -1, -1 };
        }
        public int Degree => -1;
        public int ContinuityDegree => -1;
        public IEnumerable<double> ControlPointComponentsX => new double[0];
        public IEnumerable<double> ControlPointComponentsY => new double[0];
    }
}
