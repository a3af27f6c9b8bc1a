/*
 * Builds the three arrowhead corners for angles above π up to 3π/2, using
 * ArrowPointCalculatorBase's half length, half width and point factory. The angle becomes the
 * reference angle θ - π, whose cosine and square-root sine are non-negative. Both offsets are
 * subtracted for the tip because the shaft points down and left. Corners go into aArrowPoints only
 * when the angle is in range, which the returned bool reports.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Triangle;

namespace MIRAVEL.Common.MathStuff.Geometry.Triangle
{
  public class ArrowPointCalculatorQuadrantIII : ArrowPointCalculatorBase
    {
        protected override bool CalculateArrowPoints(IPoint3D aRotationCenter, double aRotationAngleToXAxisInRad, double aArrowLength, double aArrowWidth, IList<IPoint3D> aArrowPoints)
        {
            bool lRes = false;

            if ((aRotationAngleToXAxisInRad > Math.PI * 2 / 2) && (aRotationAngleToXAxisInRad <= Math.PI * 3 / 2))
            {
                // With center (0,0), angle 3π/2, half length 2 and half width 1: reference angle
                // π/2, tip (0,-2), base center (0,2), corners (-1,2) and (1,2); the cosine comes
                // out near zero, not exactly zero.
                double lTmpRotationAngleToXAxisInRad = aRotationAngleToXAxisInRad - Math.PI;
                double lTmpCosValue = Math.Cos(lTmpRotationAngleToXAxisInRad) * m_HalfArrowLength;
                double lTmpSinValue = Math.Sqrt(Math.Pow(m_HalfArrowLength, 2) - Math.Pow(lTmpCosValue, 2));

                IPoint3D lNewArrowPoint1 = Point3DDoubleFactory.CreatePoint3D(aRotationCenter.X - lTmpCosValue, aRotationCenter.Y - lTmpSinValue, aRotationCenter.Z);
                IPoint3D lNewArrowPoint2 = Point3DDoubleFactory.CreatePoint3D(aRotationCenter.X + lTmpCosValue, aRotationCenter.Y + lTmpSinValue, aRotationCenter.Z);

                double lTmpCosValueHalfArrowWidth = Math.Sin(lTmpRotationAngleToXAxisInRad) * m_HalfArrowWidth;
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
