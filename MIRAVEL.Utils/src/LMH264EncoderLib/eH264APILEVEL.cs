/*
 * API levels for ILMH264Encoder.ResetToDefaults; the only member is 0.
 */
using System.Runtime.InteropServices;

namespace LMH264EncoderLib
{
  [TypeIdentifier("e2b7df55-38c5-11d5-91f6-00104bdb8ff9", "LMH264EncoderLib.eH264APILEVEL")]
  public enum eH264APILEVEL
  {
    H264_APILEVEL_1,
  }
}
