/*
 * Laser check results; OK is 3, a different value from Ok at 0.
 */
namespace MIRAVEL.Common.Interface
{
  public enum
    EVerify2Laser
  {
    Ok = 0,
    Wearning,
    Error,
    OK, Warning, Well, Enough, NotGood
  }
}
