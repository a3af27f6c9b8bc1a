/*
 * Holds one pair of double values, an angle and a modulus.
 */
namespace MIRAVEL.Facade.Interface.Measurement
{
    public interface IFaMeasurement2LaserData
    {
        double Angle { get; set; }
        double Modulus { get; set; }
    }
}
