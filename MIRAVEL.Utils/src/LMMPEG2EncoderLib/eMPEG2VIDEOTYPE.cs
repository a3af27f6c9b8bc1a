/*
 * MPEG-2 encoder video types, numbered 0 (MPEG1) to 5 (DICOM) in declaration order.
 */
using System.Runtime.InteropServices;

namespace LMMPEG2EncoderLib
{
  [TypeIdentifier("e2b7df4e-38c5-11d5-91f6-00104bdb8ff9", "LMMPEG2EncoderLib.eMPEG2VIDEOTYPE")]
  public enum eMPEG2VIDEOTYPE
  {
    MPEG2Type_MPEG1,
    MPEG2Type_VCD,
    MPEG2Type_MPEG2,
    MPEG2Type_SVCD,
    MPEG2Type_DVD,
    MPEG2Type_DICOM,
  }
}
