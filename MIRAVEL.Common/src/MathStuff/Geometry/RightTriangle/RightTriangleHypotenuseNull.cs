/*
 * Null-object hypotenuse: RightTriangleSideNull's behaviour under the IRightTriangleHypotenuse
 * type.
 */
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class RightTriangleHypotenuseNull : RightTriangleSideNull, IRightTriangleHypotenuse
  {
  }
}
