/*
 * Embedded interop declaration of the COM interface with the same GUID and members as its
 * MFT_OverlayLib counterpart, so both describe one native interface. Method order must match the
 * native vtable, and every result comes back through a ref argument.
 */
namespace MFT_Transformer
{

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("60AAC475-224D-494F-A3C3-A6D36582EE07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeIdentifier]
    public interface IOverlayImage : IMFTransform
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OverlayOn();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OverlayOff();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
        void LoadBitmap([MarshalAs(UnmanagedType.LPWStr)] string aBitmapName, ref uint aErrorSetBitmap);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTransparentColor(byte aRed, byte aGreen, byte aBlue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBitmapHeight(ref uint aHeight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBitmapWidth(ref uint aWidth);
        /// <summary>
        /// aTransparent is signed and, like the color and alpha bytes, is filled by the native side
        /// for the entry at aIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRgbValue(int aIndex, ref byte aRed, ref byte aGreen, ref byte aBlue, ref byte aAlpha, ref sbyte aTransparent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetYuvLength(ref uint aYuvLength);
        /// <summary>
        /// Fetches one YUV byte per call at aIndex; GetYuvLength reports the length to loop up to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetYuvByte(int aIndex, ref byte aByte);
    }
}
