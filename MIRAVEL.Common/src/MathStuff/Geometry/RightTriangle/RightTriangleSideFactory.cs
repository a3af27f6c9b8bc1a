/*
 * Single place that makes right-triangle sides. Real hypotenuses and catheti are new objects
 * carrying the given length, while the three null variants come from NullObject's Instance for
 * their interface and class pair.
 */
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class RightTriangleSideFactory : IRightTriangleSideFactory
  {
    public IRightTriangleHypotenuse CreateHypotenuse(double aLength)
    {
      return new RightTriangleHypotenuse(aLength); 
    }
    public IRightTriangleHypotenuse CreateHypotenuseNull()
    {
      return NullObject<IRightTriangleHypotenuse, RightTriangleHypotenuseNull>.Instance;
    }

    public IRightTriangleCathetus CreateCathetus(double aLength)
    {
      return new RightTriangleCathetus(aLength);
    }
    public IRightTriangleCathetus CreateCathetusNull()
    {
      return NullObject<IRightTriangleCathetus, RightTriangleCathetusNull>.Instance;
    }

    public IRightTriangleSide CreateNull()
    {
      // The untyped null side, which RightTriangleSideCalculator returns when it cannot derive a
      // side.
      return NullObject<IRightTriangleSide, RightTriangleSideNull>.Instance;
    }
  }
}
