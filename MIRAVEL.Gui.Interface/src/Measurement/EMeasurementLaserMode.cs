/*
 * Names the laser measurement kinds; Unknown is zero, the default value.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
  public enum EMeasurementLaserMode
  {
    Unknown,
    Diameter,
    Deformation,
    DEFORMATION,
    DIAMETER,
    MaxiChecker,
    Profile
  }
}
