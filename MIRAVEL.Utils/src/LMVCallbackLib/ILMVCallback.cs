/*
 * Callback COM interface over ILMVCallback3: a write-only receiver object, plus read-only
 * positions as a double and as a frame count.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LMVCallbackLib
{
  [ComImport]
  [TypeIdentifier]
  [Guid("E2B7DEA4-38C5-11D5-91F6-00104BDB8FF9")]
  public interface ILMVCallback : ILMVCallback3
  {
    /// <summary>
    /// Set-only; the value is marshaled as IUnknown and cannot be read back.
    /// </summary>
    [DispId(1)]
    object ReceiveProcObj { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(1)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

    [DispId(4)]
    double CurrentPosition { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(4)] get; }

    [DispId(5)]
    int CurrentFramePosition { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(5)] get; }
  }
}
