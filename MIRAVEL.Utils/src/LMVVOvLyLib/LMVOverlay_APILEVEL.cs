/*
 * API levels for ILMVVOvLy.ResetToDefaultsEx; the only member is 0.
 */
using System.Runtime.InteropServices;

namespace LMVVOvLyLib
{
  [TypeIdentifier("E2B7DE25-38C5-11D5-91F6-00104BDB8FF9", "LMVVOvLyLib.LMVOverlay_APILEVEL")]
  public enum LMVOverlay_APILEVEL
  {
    LMVOverlay_APILEVEL_1,
  }
}
