/*
 * MP4 encoder compression modes valued 0 to 2; ConstantQuality is 0 here but 1 in eRATECONTROL.
 */
using System.Runtime.InteropServices;

namespace LMMP4EncoderLib
{
  [TypeIdentifier("e2b7df42-38c5-11d5-91f6-00104bdb8ff9", "LMMP4EncoderLib.eCompressionMode")]
  public enum eCompressionMode
  {
    LMP4_COMPRESSIONMODE_ConstantQuality,
    LMP4_COMPRESSIONMODE_VariableBitrate,
    LMP4_COMPRESSIONMODE_ConstantBitrate,
  }
}
