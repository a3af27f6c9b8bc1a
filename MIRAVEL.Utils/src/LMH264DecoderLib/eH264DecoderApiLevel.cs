/*
 * API levels for ILMH264Decoder.ResetToDefaultsEx; the single member has value 0.
 */
using System.Runtime.InteropServices;

namespace LMH264DecoderLib
{
  [TypeIdentifier("E2B7DF71-38C5-11D5-91F6-00104BDB8FF9", "LMH264DecoderLib.eH264DecoderApiLevel")]
  public enum eH264DecoderApiLevel
  {
    H264DecoderApiLevel_1,
  }
}
