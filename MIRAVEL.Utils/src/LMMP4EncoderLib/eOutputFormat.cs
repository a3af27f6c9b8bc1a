/*
 * MP4 encoder output formats, implicitly numbered 0 through 3 in declaration order.
 */
using System.Runtime.InteropServices;

namespace LMMP4EncoderLib
{
  [TypeIdentifier("e2b7df42-38c5-11d5-91f6-00104bdb8ff9", "LMMP4EncoderLib.eOutputFormat")]
  public enum eOutputFormat
  {
    LMP4_OUTPUTFORMAT_mp4v,
    LMP4_OUTPUTFORMAT_LMP4,
    LMP4_OUTPUTFORMAT_XVID,
    LMP4_OUTPUTFORMAT_iPod,
  }
}
