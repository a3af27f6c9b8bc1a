/*
 * Creates tilt triangle sides from a ready hypotenuse and cathetus, or a null instance.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltTriangleSidesFactory
    {
        ITiltTriangleSides Create(IRightTriangleHypotenuse aDeltaLength3DHypotenuse, IRightTriangleCathetus aDeltaAltitudeCathetus);
         ITiltTriangleSides CreateNull();
    }
}
