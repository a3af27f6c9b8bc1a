/*
 * Lists measurement modes; Manually is zero, the default of an unset field.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
  public enum EMeasurementMode
  {
    Manually,
    Automatic,
    AUTOMATIC,
    MANUAL,
    Manual
  }
}
