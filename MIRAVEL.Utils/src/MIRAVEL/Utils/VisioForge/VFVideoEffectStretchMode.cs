/*
 * Stretch modes numbered 0 to 3; Stretch is the default value.
 */
namespace MIRAVEL.Utils.VisioForge
{
  public enum VFVideoEffectStretchMode
  {
    Stretch,
    Letterbox,
    Crop,
    None,
  }
}
