/*
 * Concrete leg of a right triangle: a RightTriangleSideBase with a length, whose
 * IRightTriangleCathetus type marks it as a leg and not the hypotenuse.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class RightTriangleCathetus : RightTriangleSideBase, IRightTriangleCathetus
  {
    #region [ Constructors ]
    public RightTriangleCathetus(double aLength)
      : base(aLength)
    {
    }
    #endregion [ Constructors ]
  }
}
