/*
 * Rotation COM interface with one integer property, RotationAngle, read and written through DispId
 * 4; it extends no other interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LMVRotateLib
{
  [ComImport]
  [TypeIdentifier]
  [Guid("E2B7DE1D-38C5-11D5-91F6-00104BDB8FF9")]
  public interface ILMVRotate
  {
    [DispId(4)]
    int RotationAngle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(4)] [param: In] set; }
  }
}
