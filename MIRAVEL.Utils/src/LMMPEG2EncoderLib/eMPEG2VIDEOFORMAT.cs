/*
 * MPEG-2 video formats numbered 1 to 4; no member has value 0, which is the default.
 */
using System.Runtime.InteropServices;

namespace LMMPEG2EncoderLib
{
  [TypeIdentifier("e2b7df4e-38c5-11d5-91f6-00104bdb8ff9", "LMMPEG2EncoderLib.eMPEG2VIDEOFORMAT")]
  public enum eMPEG2VIDEOFORMAT
  {
    MPEG2_VF_PAL = 1,
    MPEG2_VF_NTSC = 2,
    MPEG2_VF_HDTV_720 = 3,
    MPEG2_VF_HDTV_1080 = 4,
  }
}
