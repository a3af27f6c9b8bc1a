/*
 * Declares the COM decoder interface, extending ILMH264DecoderOld2 with a reset that takes a level
 * from eH264DecoderApiLevel.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LMH264DecoderLib
{
  [ComImport]
  [TypeIdentifier]
  [Guid("E2B7DEB2-38C5-11D5-91F6-00104BDB8FF9")]
  public interface ILMH264Decoder : ILMH264DecoderOld2
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void ResetToDefaultsEx([In] eH264DecoderApiLevel ApiLevel);
  }
}
