/*
 * Observation directions; Undefined is 0 and so is the default value.
 */
namespace MIRAVEL.Common.Interface
{
  public enum
    EObservationDirection
  {
    Undefined = 0,
    Left,
    Right,
    Top,
    Bottom,
    Whole
  }
}
