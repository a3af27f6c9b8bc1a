/*
 * Text rotation modes, numbered 0 (RmNone) through 3 (Rm270).
 */
namespace MIRAVEL.Utils.VisioForge
{
  public enum VFTextRotationMode
  {
    RmNone,
    Rm90,
    Rm180,
    Rm270,
  }
}
