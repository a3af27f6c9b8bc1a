/*
 * Builds the three corners of a flat triangular arrowhead for rotation angles from 0 to π/2
 * inclusive, using the half length, half width and point factory of ArrowPointCalculatorBase. The
 * shaft runs through aRotationCenter along the angle, with the tip at one end and the base,
 * perpendicular to the shaft, at the other. Points are appended to aArrowPoints, and true is
 * returned only when the angle is in this range.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Triangle;

namespace MIRAVEL.Common.MathStuff.Geometry.Triangle
{
  public class ArrowPointCalculatorQuadrantI : ArrowPointCalculatorBase
  {

    protected override bool CalculateArrowPoints(IPoint3D aRotationCenter, double aRotationAngleToXAxisInRad, double aArrowLength, double aArrowWidth, IList<IPoint3D> aArrowPoints)
    {
      bool lRes = false;

      if ((aRotationAngleToXAxisInRad >= Math.PI * 0 / 2) && (aRotationAngleToXAxisInRad <= Math.PI * 1 / 2))
      {
        // With center (0,0), angle 0, half length 2 and half width 1: tip (2,0), base center
        // (-2,0), corners (-2,1) and (-2,-1).
        double lTmpCosValue = Math.Cos(aRotationAngleToXAxisInRad) * m_HalfArrowLength;
        double lTmpSinValue = Math.Sqrt(Math.Pow(m_HalfArrowLength, 2) - Math.Pow(lTmpCosValue, 2));
        IPoint3D lNewArrowPoint1 = Point3DDoubleFactory.CreatePoint3D(aRotationCenter.X + lTmpCosValue, aRotationCenter.Y + lTmpSinValue, aRotationCenter.Z);
        IPoint3D lNewArrowPoint2 = Point3DDoubleFactory.CreatePoint3D(aRotationCenter.X - lTmpCosValue, aRotationCenter.Y - lTmpSinValue, aRotationCenter.Z);

        double lTmpCosValueHalfArrowWidth = Math.Sin(aRotationAngleToXAxisInRad) * m_HalfArrowWidth;
        double lTmpSinValueHalfArrowWidth = Math.Sqrt(Math.Pow(m_HalfArrowWidth, 2) - Math.Pow(lTmpCosValueHalfArrowWidth, 2));
        IPoint3D lNewArrowPoint3 = Point3DDoubleFactory.CreatePoint3D(lNewArrowPoint2.X - lTmpCosValueHalfArrowWidth, lNewArrowPoint2.Y + lTmpSinValueHalfArrowWidth, aRotationCenter.Z);
        IPoint3D lNewArrowPoint4 = Point3DDoubleFactory.CreatePoint3D(lNewArrowPoint2.X + lTmpCosValueHalfArrowWidth, lNewArrowPoint2.Y - lTmpSinValueHalfArrowWidth, aRotationCenter.Z);

        aArrowPoints.Add(lNewArrowPoint1);
        aArrowPoints.Add(lNewArrowPoint3);
        aArrowPoints.Add(lNewArrowPoint4);
        lRes = true;
      }
      return lRes;
    }
  }
}
