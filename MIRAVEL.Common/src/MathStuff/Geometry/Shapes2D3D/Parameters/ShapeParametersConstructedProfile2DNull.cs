/*
 * Null variant of the profile parameters: IsNull is true, the shape type is CO2GEO_ANY, and all
 * four numbers are NaN.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersConstructedProfile2DNull : ShapeParametersConstructedProfile2DBase
    {

        public ShapeParametersConstructedProfile2DNull() : base(aIsNull: true, EShapeType.CO2GEO_ANY, double.NaN, double.NaN, double.NaN, double.NaN)
        {
        }
    }
}
