/*
 * Text shape choices: Rectangle is 0, the default, and Ellipse is 1.
 */
namespace MIRAVEL.Utils.VisioForge
{
  public enum VFTextShapeType
  {
    Rectangle,
    Ellipse,
  }
}
