/*
 * Shared base for real sides: it stores the length given at construction, which stays settable
 * afterwards, and always reports IsNull as false, which sets these sides apart from the
 * null-object sides.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public abstract class RightTriangleSideBase : IRightTriangleSide
  {
    #region [ Constructors ]
    protected RightTriangleSideBase(double aLength)
    {
      Lenght = aLength;
    }
    #endregion [ Constructors ]

    #region [ Properties ]
    public double Lenght
    {
      get; set;
    }
    public bool IsNull
    {
      get { return false; }
    }
    #endregion [ Properties ]

  }
}
