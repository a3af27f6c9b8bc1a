/*
 * Navigation moves; Undefined is -1, so the type's default value is PanningLeft (0).
 */
namespace MIRAVEL.Common.Interface
{
  public enum
    EPanoramoNavigation
  {
    Undefined = -1,
    PanningLeft = 0,
    PanningRight,
    PanningUp,
    PanningDown,
    NavigateForward,
    NavigateBackward,
    Neutral,
    NeutralBack
  }
}
