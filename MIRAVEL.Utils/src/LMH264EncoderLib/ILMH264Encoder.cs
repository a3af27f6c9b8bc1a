/*
 * Exposes the H.264 encoder's COM settings on top of ILMH264EncoderOld11: rate control, bit rate,
 * output format, capability and GPU information. Every member is implemented by the runtime, so
 * each call goes straight to the COM object, and a failing HRESULT surfaces as an exception in the
 * caller.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LMH264EncoderLib
{
  [ComImport]
  [TypeIdentifier]
  [Guid("E2B7DEA6-38C5-11D5-91F6-00104BDB8FF9")]
  public interface ILMH264Encoder : ILMH264EncoderOld11
  {
    /// <summary>
    /// The DispId values tie each member to its IDispatch slot, so they must match the library's
    /// own numbering.
    /// </summary>
    [DispId(6)]
    bool EnableRateControl { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(6)] [param: In] set; }

    [DispId(9)]
    int BitRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(9)] [param: In] set; }

    [DispId(14)]
    eH264OUTPUTFORMAT OutputFormat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(14)] [param: In] set; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(18)]
    void ResetToDefaults([In] eH264APILEVEL ApiLevel);

    [DispId(24)]
    eH264CAPABILITY Capability { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(24)] get; }
    /// <summary>
    /// Returns four values through out parameters; the description arrives as a BSTR that the
    /// marshaler turns into a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(26)]
    void GetCUDAInfo(out int pGPUCount, [MarshalAs(UnmanagedType.BStr)] out string pszFriendlySystemDescription, out int puInstalledDriverVersion, out int puRequiredDriverVersion);
  }
}
