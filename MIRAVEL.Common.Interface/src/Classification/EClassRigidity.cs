/*
 * Rigidity values; None is -1, so the default value is Flexible (0), not None.
 */
namespace MIRAVEL.Common.Interface.Classification
{
  public enum
    ERigidity
  {
    None = -1,
    Rigid = 1,
    Flexible = 0
  }
}
