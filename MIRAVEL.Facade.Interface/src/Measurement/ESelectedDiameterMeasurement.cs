/*
 * DiameterWithLift and Laser2 are aliases that share the values of Lift (1) and Laser (2).
 */
namespace MIRAVEL.Facade.Interface.Measurement
{
    public enum ESelectedDiameterMeasurement
    {
        None = 0,
        Lift = 1,
        Laser = 2,
        DiameterWithLift = Lift,
        Laser2 = Laser
    }
}
