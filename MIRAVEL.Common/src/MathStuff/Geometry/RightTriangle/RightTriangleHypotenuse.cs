/*
 * Concrete hypotenuse: a RightTriangleSideBase holding a length, typed as IRightTriangleHypotenuse
 * so it can be told apart from the legs.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
   public class RightTriangleHypotenuse : RightTriangleSideBase, IRightTriangleHypotenuse
  {
    #region [ Constructors ]
    public RightTriangleHypotenuse(double aLength)
      : base(aLength)
    {
    }
    #endregion [ Constructors ]
  }
}
