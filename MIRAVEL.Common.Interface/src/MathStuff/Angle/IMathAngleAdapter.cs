/*
 * Bridges plain math and IAngle: the forward functions take an angle, and the inverse functions
 * return one.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IMathAngleAdapter
    {
        double Sin(IAngle aAngle);
        double Cos(IAngle aAngle);
        double Tan(IAngle aAngle);
        IAngle Asin(double aSinValue);
        IAngle Acos(double aCosValue);
        IAngle Atan(double aTanValue);
    }
}
