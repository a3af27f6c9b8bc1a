/*
 * Adds and subtracts angles as angles, and yields sine and cosine as plain doubles.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IAngleComputation
    {
        IAngle Add(IAngle aSummand1, IAngle aSummand2);
        IAngle Subtract(IAngle aMinuend, IAngle aSubtrahend);

        double Sin(IAngle aAngle);
        double Cos(IAngle aAngle);
    }
}
