/*
 * Vertical placement: Top 0 as default, then Center 1 and Bottom 2.
 */
namespace MIRAVEL.Common.Interface
{
  public enum
    EVerticalPosition
  {
    Top = 0,
    Center,
    Bottom
  }
}
