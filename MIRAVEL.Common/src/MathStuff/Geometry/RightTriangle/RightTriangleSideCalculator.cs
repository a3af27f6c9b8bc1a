/*
 * Derives the third side of a right triangle from two given sides. An IRightTriangleSideIdentifier
 * splits the pair into hypotenuses and catheti. A hypotenuse with a cathetus yields the other
 * cathetus, and two catheti yield the hypotenuse; both go through IPytagoras, and the side factory
 * wraps the result. Every other mix, and any NaN length, ends in the factory's null side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class RightTriangleSideCalculator : IRightTriangleSideCalculator
  {
    //---------------------------------------------------------------------------------------
    //  Fields
    //---------------------------------------------------------------------------------------
    #region [ Fields ]
    private IPytagoras m_Pytagoras;
    private IRightTriangleSideIdentifier m_SideIdentifier;
    private IRightTriangleSideFactory m_RightTriangleSideFactory;
    #endregion [ Fields ]
    //---------------------------------------------------------------------------------------
    //  Constructors
    //---------------------------------------------------------------------------------------
    #region [ Constructors ]

    public RightTriangleSideCalculator(IPytagoras aPytagoras, IRightTriangleSideIdentifier aSideIdentifier, IRightTriangleSideFactory aRightTriangleSideFactory)
    {
      m_Pytagoras = aPytagoras;
      m_SideIdentifier = aSideIdentifier;
      m_RightTriangleSideFactory = aRightTriangleSideFactory;
    }
    #endregion [ Constructors ]
    //---------------------------------------------------------------------------------------
    //  Methods
    //---------------------------------------------------------------------------------------

    #region [ Methods ]

    public IRightTriangleSide ComputeRightTriangleSide(IRightTriangleSide aRightTriangleSide1, IRightTriangleSide aRightTriangleSide2)
    {
      // Null arguments throw; null-object sides are non-null and go on to classification.
      if (aRightTriangleSide1 == null)
      {
        throw new ArgumentNullException("aRightTriangleSide1");
      }
      if (aRightTriangleSide2 == null)
      {
        throw new ArgumentNullException("aRightTriangleSide2");
      }

      IList<IRightTriangleSide> lRightTriangleSides = new List<IRightTriangleSide>()
                                  {
                                    aRightTriangleSide1
                                    , aRightTriangleSide2
                                  };

      IEnumerable<IRightTriangleHypotenuse> lHypotenuses = m_SideIdentifier.GetHypotenuses(lRightTriangleSides);
      IEnumerable<IRightTriangleCathetus> lCatheti = m_SideIdentifier.GetCatheti(lRightTriangleSides);

      // Hypotenuse 5 with cathetus 3 gives cathetus 4; only the first entry of each list is used.
      if (lHypotenuses.Any() && lCatheti.Any())
      {
        IRightTriangleHypotenuse lHypotenuse = lHypotenuses.First();
        IRightTriangleCathetus lCathetus = lCatheti.First();

        double lCathetusLength = m_Pytagoras.GetCathetusLenght(lHypotenuse.Lenght, lCathetus.Lenght);
        // A NaN length, such as one from a cathetus longer than the hypotenuse, skips the
        // two-catheti branch and falls through to the null side below.
        if (!double.IsNaN(lCathetusLength))
        {
          return m_RightTriangleSideFactory.CreateCathetus(lCathetusLength);
        }
      }
      else if (lCatheti.Count() == 2)
      {
        // Reads the lengths straight from the arguments, which in this branch are both catheti;
        // legs 3 and 4 give hypotenuse 5.
        double lHypotenuse = m_Pytagoras.GetHypotenuseLenght(aRightTriangleSide1.Lenght, aRightTriangleSide2.Lenght);
        if (!double.IsNaN(lHypotenuse))
        {
          return m_RightTriangleSideFactory.CreateHypotenuse(lHypotenuse);
        }
      }

      // Reached for two hypotenuses, for a side in neither list, or for a NaN result.
      return m_RightTriangleSideFactory.CreateNull();
    }

    #endregion [ Methods ]


  }
}
