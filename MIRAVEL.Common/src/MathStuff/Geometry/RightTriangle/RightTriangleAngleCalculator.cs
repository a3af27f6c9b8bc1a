/*
 * Works out the angle between two right-triangle sides. An IRightTriangleSideIdentifier sorts the
 * pair into hypotenuses and catheti, and then a case is chosen. A hypotenuse paired with a
 * cathetus goes to ITrigonometry with both lengths, two catheti give a fixed right angle, and any
 * other mix yields the angle factory's null angle. All three collaborators come from the
 * constructor and are only read afterwards.
 */
using System;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class RightTriangleAngleCalculator : IRightTriangleAngleCalculator
  {
    //---------------------------------------------------------------------------------------
    //  Fields
    //---------------------------------------------------------------------------------------
    #region [ Fields ]
    private ITrigonometry m_Trigonometry;
    private IRightTriangleSideIdentifier m_SideIdentifier;
    private IAngleFactory m_AngleFactory;
    #endregion [ Fields ]
    //---------------------------------------------------------------------------------------
    //  Constructors
    //---------------------------------------------------------------------------------------
    #region [ Constructors ]

    public RightTriangleAngleCalculator(ITrigonometry aTrigonometry, IRightTriangleSideIdentifier aSideIdentifier, IAngleFactory aAngleFactory)
    {
      m_Trigonometry = aTrigonometry;
      m_SideIdentifier = aSideIdentifier;
      m_AngleFactory = aAngleFactory;
    }
    #endregion [ Constructors ]
    //---------------------------------------------------------------------------------------
    //  Methods
    //---------------------------------------------------------------------------------------

    #region [ Methods ]

    public IAngle ComputeAngleBetween(IRightTriangleSide aRightTriangleSide1, IRightTriangleSide aRightTriangleSide2)
    {
      // Null arguments throw instead of being treated as null sides; a null-object side is a
      // non-null value and passes.
      if (aRightTriangleSide1 == null)
      {
        throw new ArgumentNullException("aRightTriangleSide1");
      }
      if (aRightTriangleSide2 == null)
      {
        throw new ArgumentNullException("aRightTriangleSide2");
      }

      // Both sides go into one list so the identifier can classify them together.
      var lRightTriangleSides = new System.Collections.Generic.List<IRightTriangleSide>
                                  {
                                    aRightTriangleSide1
                                    , aRightTriangleSide2
                                  };

      var lHypotenuses = m_SideIdentifier.GetHypotenuses(lRightTriangleSides);
      var lCatheti = m_SideIdentifier.GetCatheti(lRightTriangleSides);

      if (lHypotenuses.Any() && lCatheti.Any())
      {
        // Only the first hypotenuse and the first cathetus are used, passed in that order to
        // GetAngleBetween.
        var lHypotenuse = lHypotenuses.First();
        var lCathetus = lCatheti.First();
        return m_Trigonometry.GetAngleBetween(lHypotenuse.Lenght, lCathetus.Lenght);
      }

      // Two catheti are the legs, which meet at the right angle, so 90 degrees comes back without
      // any trigonometry.
      if (lCatheti.Count() == 2)
      {
        return m_AngleFactory.CreateDeg(90);
      }
      // Reached for two hypotenuses, or when the identifier places a side in neither list.
      return m_AngleFactory.CreateNull();
    }

    #endregion [ Methods ]
  }
}
