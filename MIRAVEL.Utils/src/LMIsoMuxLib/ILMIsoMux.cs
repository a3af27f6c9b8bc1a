/*
 * Declares the ISO muxer COM interface over ILMIsoMux3, adding an integer OutputType and a reset
 * that takes IsoMux_APILEVEL.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LMIsoMuxLib
{
  [ComImport]
  [TypeIdentifier]
  [Guid("E2B7DE92-38C5-11D5-91F6-00104BDB8FF9")]
  public interface ILMIsoMux : ILMIsoMux3
  {
    /// <summary>
    /// OutputType is a plain int rather than an enum, so nothing here limits its range.
    /// </summary>
    [DispId(2)]
    int OutputType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(2)] [param: In] set; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(4)]
    void ResetToDefaultsEx([In] IsoMux_APILEVEL ApiLevel);
  }
}
