/*
 * Encoder capability values. QUICKSYNC and HARDWARE share 2, and the CUDA_ members continue from
 * 4, giving 5 and 6.
 */
using System.Runtime.InteropServices;

namespace LMH264EncoderLib
{
  [TypeIdentifier("e2b7df55-38c5-11d5-91f6-00104bdb8ff9", "LMH264EncoderLib.eH264CAPABILITY")]
  public enum eH264CAPABILITY
  {
    H264CAPABILITY_SOFTWARE,
    H264CAPABILITY_SOFTWARE_NEW,
    H264CAPABILITY_QUICKSYNC,
    H264CAPABILITY_HARDWARE = 2,
    H264CAPABILITY_CUDA = 4,
    H264CAPABILITY_CUDA_SOFTWARE_NEW,
    H264CAPABILITY_CUDA_QUICKSYNC,
  }
}
