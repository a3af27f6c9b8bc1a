/*
 * Non-null profile parameters: passes the shape type, centre, radius and rotation angle in radians
 * to the base with IsNull set to false.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersConstructedProfile2D : ShapeParametersConstructedProfile2DBase
    {

        public ShapeParametersConstructedProfile2D(EShapeType aShapeType, double aCenterX, double aCenterY, double aRadius, double aRotationAngleRad) : base(false, aShapeType, aCenterX, aCenterY, aRadius, aRotationAngleRad) { }
    }
}
