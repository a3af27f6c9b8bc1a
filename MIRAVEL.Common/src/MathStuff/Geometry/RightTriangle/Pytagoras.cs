/*
 * Computes right-triangle side lengths from the Pythagorean relation, sending every squaring and
 * square root through the injected IMath proxy instead of calling System.Math directly.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class Pytagoras : IPytagoras
  {
    //---------------------------------------------------------------------------------------
    //  Fields
    //---------------------------------------------------------------------------------------
    #region [ Fields ]
    private IMath m_MathProxy;
    #endregion [ Fields ]
    //---------------------------------------------------------------------------------------
    //  Constructors
    //---------------------------------------------------------------------------------------
    #region [ Constructors ]
    public Pytagoras(IMath aMathProxy)
    {
      m_MathProxy = aMathProxy;

    }
    #endregion [ Constructors ]
    //---------------------------------------------------------------------------------------
    //  Methods
    //---------------------------------------------------------------------------------------

    #region [ Methods ]
    public double GetHypotenuseLenght(double aCathetusLenght1, double aCathetusLenght2)
    {
      // The hypotenuse is Sqrt(Square(a) + Square(b)); with Square as x squared, legs 3 and 4 give
      // Sqrt(9 + 16) = 5.
      double lRes = m_MathProxy.Sqrt(m_MathProxy.Square(aCathetusLenght1) + m_MathProxy.Square(aCathetusLenght2));
      return lRes;
    }
    public double GetCathetusLenght(double aHypotenuseLenght, double aCathetusLenght)
    {
      // The missing leg is Sqrt(Square(c) - Square(b)); hypotenuse 5 and leg 3 give Sqrt(25 - 9) =
      // 4. A leg longer than the hypotenuse makes the radicand negative, and
      // RightTriangleSideCalculator checks the result for NaN.
      double lRes = m_MathProxy.Sqrt(m_MathProxy.Square(aHypotenuseLenght) - m_MathProxy.Square(aCathetusLenght));
      return lRes;
    }
    #endregion [ Methods ]
  }
}
