/*
 * Output formats for ILMH264Encoder.OutputFormat, numbered implicitly from AUTO = 0 to HIGH_AVC1 =
 * 12, so inserting or reordering members changes the values sent to COM.
 */
using System.Runtime.InteropServices;

namespace LMH264EncoderLib
{
  [TypeIdentifier("e2b7df55-38c5-11d5-91f6-00104bdb8ff9", "LMH264EncoderLib.eH264OUTPUTFORMAT")]
  public enum eH264OUTPUTFORMAT
  {
    H264FORMAT_AUTO,
    H264FORMAT_STANDARD_H264,
    H264FORMAT_STANDARD_AVC1,
    H264FORMAT_LEAD,
    H264FORMAT_IPOD,
    H264FORMAT_PSP,
    H264FORMAT_BASELINE_H264,
    H264FORMAT_BASELINE_AVC1,
    H264FORMAT_BASELINE_RTP,
    H264FORMAT_MAIN_RTP,
    H264FORMAT_IPAD,
    H264FORMAT_HIGH_H264,
    H264FORMAT_HIGH_AVC1,
  }
}
