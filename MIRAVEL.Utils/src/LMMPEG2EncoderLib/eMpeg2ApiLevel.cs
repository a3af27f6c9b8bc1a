/*
 * MPEG-2 encoder API levels: level 1 is 0, level 2 is 1.
 */
using System.Runtime.InteropServices;

namespace LMMPEG2EncoderLib
{
  [TypeIdentifier("e2b7df4e-38c5-11d5-91f6-00104bdb8ff9", "LMMPEG2EncoderLib.eMpeg2ApiLevel")]
  public enum eMpeg2ApiLevel
  {
    MPEG2_APILEVEL_1,
    MPEG2_APILEVEL_2,
  }
}
