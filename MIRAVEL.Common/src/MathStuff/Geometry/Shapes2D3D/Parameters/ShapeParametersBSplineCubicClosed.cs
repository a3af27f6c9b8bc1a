/*
 * Holds a raw sequence of doubles as non-null parameters tagged with the BSpline2D type, and
 * returns them as an array.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using System.Linq;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersBSplineCubicClosed : IShapeParameters
    {
        private readonly IEnumerable<double> m_Parameters;
        public ShapeParametersBSplineCubicClosed(IEnumerable<double> aParameters)
        {
            m_Parameters = aParameters;
        }
        public bool IsNull => false;
        public EShapeType ShapeType => EShapeType.BSpline2D;

        public double[] ToArray()
        {
            // Each call enumerates the stored sequence again and returns a new array.
            return m_Parameters.ToArray();
        }
    }
}
