/*
 * Null-object cathetus: inherits RightTriangleSideNull's behaviour and only adds the
 * IRightTriangleCathetus type.
 */
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class RightTriangleCathetusNull : RightTriangleSideNull, IRightTriangleCathetus
  {
  }
}
