/*
 * Maps a raw angle value onto a normalized double.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IAngleValueNormalizer
    {
        double Normalize(double aAngleValue);
    }
}
