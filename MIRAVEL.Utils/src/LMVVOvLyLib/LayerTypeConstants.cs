/*
 * Layer keys 0 to 3, used by the per-layer members and the EnableTransparency indexer of
 * ILMVVOvLy.
 */
using System.Runtime.InteropServices;

namespace LMVVOvLyLib
{
  [TypeIdentifier("E2B7DE25-38C5-11D5-91F6-00104BDB8FF9", "LMVVOvLyLib.LayerTypeConstants")]
  public enum LayerTypeConstants
  {
    LAYERTYPE_BACKGROUND,
    LAYERTYPE_VIDEO1,
    LAYERTYPE_VIDEO2,
    LAYERTYPE_OVERLAYIMAGE,
  }
}
