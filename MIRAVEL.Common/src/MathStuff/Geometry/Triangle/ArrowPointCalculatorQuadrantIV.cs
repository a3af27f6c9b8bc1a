/*
 * Builds the three arrowhead corners for angles above 3π/2 up to 2π, using
 * ArrowPointCalculatorBase's half length, half width and point factory. The reference angle 2π - θ
 * keeps the cosine and square-root sine non-negative. The tip adds the cosine part and subtracts
 * the sine part because the shaft points right and down. The corners are appended to aArrowPoints,
 * and true is returned, only for angles in this range.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Triangle;

namespace MIRAVEL.Common.MathStuff.Geometry.Triangle
{
  public class ArrowPointCalculatorQuadrantIV : ArrowPointCalculatorBase
    {
        protected override bool CalculateArrowPoints(IPoint3D aRotationCenter, double aRotationAngleToXAxisInRad, double aArrowLength, double aArrowWidth, IList<IPoint3D> aArrowPoints)
        {
            bool lRes = false;

            if ((aRotationAngleToXAxisInRad > Math.PI * 3 / 2) && (aRotationAngleToXAxisInRad <= Math.PI * 4 / 2))
            {
                // With center (0,0), angle 7π/4, half length 2 and half width 1: reference angle
                // π/4, tip (1.414,-1.414), base center (-1.414,1.414), corners (-0.707,2.121) and
                // (-2.121,0.707).
                double lTmpRotationAngleToXAxisInRad = Math.PI * 2 - aRotationAngleToXAxisInRad;
                double lTmpCosValue = Math.Cos(lTmpRotationAngleToXAxisInRad) * m_HalfArrowLength;
                double lTmpSinValue = Math.Sqrt(Math.Pow(m_HalfArrowLength, 2) - Math.Pow(lTmpCosValue, 2));
                IPoint3D lNewArrowPoint1 = Point3DDoubleFactory.CreatePoint3D(aRotationCenter.X + lTmpCosValue, aRotationCenter.Y - lTmpSinValue, aRotationCenter.Z);
                IPoint3D lNewArrowPoint2 = Point3DDoubleFactory.CreatePoint3D(aRotationCenter.X - lTmpCosValue, aRotationCenter.Y + lTmpSinValue, aRotationCenter.Z);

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
