/*
 * Degree helpers that wrap a value into [0, 360), test whether two angles lie within a tolerance
 * on the circle, and test for closeness to 90 degrees.
 */
using System;

namespace MIRAVEL.Common.MathStuff.Angle
{
    public static class SimpleAngleHelper
    {
        public static double Get360Value(double aAngleDegre)
        {
            // C# % keeps the dividend's sign, so -90 stays -90 and the addition below turns it
            // into 270.
            double result = aAngleDegre % 360.0;
            if (result < 0.0)
            {
                result += 360.0;
            }
            return result;
        }

        public static bool AreAnglesNearby(double aAngle1Deg, double aAnge2Deg, double aTolerance)
        {
            double angle1 = Get360Value(aAngle1Deg);
            double angle2 = Get360Value(aAnge2Deg);
            double distance;
            if (angle1 < angle2)
            {
                distance = angle2 - angle1;
            }
            else if (angle1 > angle2)
            {
                distance = angle1 - angle2;
            }
            else
            {
                return true;
            }
            // Takes the shorter way around: 350 and 10 are 340 apart directly, so the distance
            // becomes 20.
            if (distance > 180.0)
            {
                distance = 360.0 - distance;
            }
            return distance <= aTolerance;
        }

        public static bool IsAngle90Degree(double aAngle)
        {
            double ninety = 90.0;
            double tolerance = 2.0;
            // The absolute value lets -89 count as 89, which lies inside the 2-degree tolerance.
            double angle = Math.Abs(aAngle);
            return AreAnglesNearby(ninety, angle, tolerance);
        }
    }
}
