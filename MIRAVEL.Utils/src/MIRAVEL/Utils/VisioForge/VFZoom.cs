/*
 * Zoom factors per axis with integer shifts; the default leaves all four at zero.
 */
namespace MIRAVEL.Utils.VisioForge 
{
  public struct VFZoom
  {
    public double zoomX;
    public double zoomY;
    public int shiftX;
    public int shiftY;
  }
}
