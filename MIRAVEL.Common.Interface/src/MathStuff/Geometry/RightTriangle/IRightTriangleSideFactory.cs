/*
 * Creates typed hypotenuse and cathetus sides from lengths, plus null instances for a general side
 * and for each type.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleSideFactory
    {
        IRightTriangleHypotenuse CreateHypotenuse(double aLength);
        IRightTriangleCathetus CreateCathetus(double aLength);

        IRightTriangleSide CreateNull();
        IRightTriangleHypotenuse CreateHypotenuseNull();
        IRightTriangleCathetus CreateCathetusNull();
    }
}
