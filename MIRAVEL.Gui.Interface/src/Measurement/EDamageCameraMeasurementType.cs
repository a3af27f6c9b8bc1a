/*
 * Damage camera measurement kinds, implicitly numbered 0 to 3, so CommonCameraMeasurement is the
 * default.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public enum EDamageCameraMeasurementType
    {
        CommonCameraMeasurement,
        TwoLaser,
        CameraMeasurement,
        TwoLaserCamera
    }
}
