/*
 * Binds the native overlay filter's COM interface, reached through IUnknown, whose calls set,
 * size, blend, key and show indexed overlay images. MiravelHappyTimeVideoOverlay casts its filter
 * to it to toggle slots 0 and 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace MIRAVEL.Utils.HappyTime
{
    /// <summary>
    /// Calls bind by vtable position, so the declared method order must not change.
    /// </summary>
    [ComImport, SuppressUnmanagedCodeSecurity]
    [Guid("9E3DE05D-0DDC-4d85-86F4-E30639C4BABC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHappyTimeVideoOverlay
    {
        /// <summary>
        /// PreserveSig on every method hands back the HRESULT as an int instead of throwing.
        /// </summary>
        [PreserveSig]
        int put_Image([In] int aIndex, [Out] [MarshalAs(UnmanagedType.LPWStr)] string aFileName);

        [PreserveSig]
        int put_ImageSize([In] int aIndex, [In] int aWidth, [In] int aHeight);

        [PreserveSig]
        int put_ImageAlpha([In] uint aIndex, [In] [MarshalAs(UnmanagedType.I4)] int aAlpha);

        [PreserveSig]
        int put_ImageTransColor([In] int aIndex, [In] int aColor);

        [PreserveSig]
        int put_ShowImage([In] int aIndex, [In] [MarshalAs(UnmanagedType.Bool)] bool aShow);

        [PreserveSig]
        int get_ImageAlpha([In] int aIndex, out int aImageAlpha);

        [PreserveSig]
        int get_Image([In] int aIndex, [MarshalAs(UnmanagedType.LPStr)] out string aFileName);
    }
}
