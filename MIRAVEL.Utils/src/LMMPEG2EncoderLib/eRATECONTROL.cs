/*
 * MPEG-2 rate control modes; VARIABLE_BITRATE is 0, unlike the ordering in eCompressionMode.
 */
using System.Runtime.InteropServices;

namespace LMMPEG2EncoderLib
{
  [TypeIdentifier("e2b7df4e-38c5-11d5-91f6-00104bdb8ff9", "LMMPEG2EncoderLib.eRATECONTROL")]
  public enum eRATECONTROL
  {
    MPEG2_VARIABLE_BITRATE,
    MPEG2_CONSTANT_QUALITY,
    MPEG2_CONSTANT_BITRATE,
  }
}
