/*
 * Frame rate setting; Unknown is -1, so the default value is FULL.
 */
namespace MIRAVEL.Common.Interface
{
  public enum
    EShootingFramerate
  {
    Unknown = -1,
    FULL = 0,
    HALF
  }
}
