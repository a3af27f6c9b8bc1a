/*
 * IUnknown-only interface (InterfaceType 1) whose ReceiveProc gets a data address as a long, plus
 * width, height, bit count, size and an int bTopDown.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LMVCallbackLib
{
  [ComImport]
  [InterfaceType(1)]
  [TypeIdentifier]
  [Guid("E2B7DE6A-38C5-11D5-91F6-00104BDB8FF9")]
  public interface ILMVUserCallback2
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void ReceiveProc([In] long pData, [In] int lWidth, [In] int lHeight, [In] int lBitCount, [In] int lSize, [In] int bTopDown);
  }
}
