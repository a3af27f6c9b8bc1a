/*
 * Builds the three arrowhead corners for angles above π/2 up to π, appending them to aArrowPoints
 * and returning true; other angles leave the list untouched and return false. The angle is reduced
 * to its reference angle π - θ, so the cosine and the square root give non-negative offsets, and
 * the point formulas apply this quadrant's signs. The half length, half width and point factory
 * come from ArrowPointCalculatorBase.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Triangle;

namespace MIRAVEL.Common.MathStuff.Geometry.Triangle
{
  public class ArrowPointCalculatorQuadrantII : ArrowPointCalculatorBase
  {
    protected override bool CalculateArrowPoints(IPoint3D aRotationCenter, double aRotationAngleToXAxisInRad, double aArrowLength, double aArrowWidth, IList<IPoint3D> aArrowPoints)
    {
      bool lRes = false;

      if ((aRotationAngleToXAxisInRad > Math.PI * 1 / 2) && (aRotationAngleToXAxisInRad <= Math.PI * 2 / 2))
      {
        // With center (0,0), angle π, half length 2 and half width 1: reference angle 0, tip
        // (-2,0), base center (2,0), corners (2,1) and (2,-1).
        double lTmpRotationAngleToXAxisInRad = Math.PI - aRotationAngleToXAxisInRad;
        double lTmpCosValue = Math.Cos(lTmpRotationAngleToXAxisInRad) * m_HalfArrowLength;
        double lTmpSinValue = Math.Sqrt(Math.Pow(m_HalfArrowLength, 2) - Math.Pow(lTmpCosValue, 2));
        IPoint3D lNewArrowPoint1 = Point3DDoubleFactory.CreatePoint3D(aRotationCenter.X - lTmpCosValue, aRotationCenter.Y + lTmpSinValue, aRotationCenter.Z);
        IPoint3D lNewArrowPoint2 = Point3DDoubleFactory.CreatePoint3D(aRotationCenter.X + lTmpCosValue, aRotationCenter.Y - lTmpSinValue, aRotationCenter.Z);

        double lTmpCosValueHalfArrowWidth = Math.Sin(lTmpRotationAngleToXAxisInRad) * m_HalfArrowWidth;
        double lTmpSinValueHalfArrowWidth = Math.Sqrt(Math.Pow(m_HalfArrowWidth, 2) - Math.Pow(lTmpCosValueHalfArrowWidth, 2));
        IPoint3D lNewArrowPoint3 = Point3DDoubleFactory.CreatePoint3D(lNewArrowPoint2.X + lTmpCosValueHalfArrowWidth, lNewArrowPoint2.Y + lTmpSinValueHalfArrowWidth, aRotationCenter.Z);
        IPoint3D lNewArrowPoint4 = Point3DDoubleFactory.CreatePoint3D(lNewArrowPoint2.X - lTmpCosValueHalfArrowWidth, lNewArrowPoint2.Y - lTmpSinValueHalfArrowWidth, aRotationCenter.Z);

        aArrowPoints.Add(lNewArrowPoint1);
        aArrowPoints.Add(lNewArrowPoint3);
        aArrowPoints.Add(lNewArrowPoint4);
        lRes = true;
      }
      return lRes;
    }
  }
}
