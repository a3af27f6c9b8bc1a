/*
 * Trigonometry on IAngle: an angle from a hypotenuse and a cathetus, reduction into 0 to 90
 * degrees, and sine and cosine distances returned as nullable decimals.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface ITrigonometry
    {
        IAngle GetAngleBetween(double aHypotenuseLength, double aCathetusLength);
        IAngle ConvertToAngleBetween0And90Deg(IAngle aAngleToConvert);
        decimal? CalcCosDistance(IAngle aAngle, decimal aCircleDiameter);
        decimal? CalcSinDistance(IAngle aAngle, decimal aCircleDiameter);
    }
}
