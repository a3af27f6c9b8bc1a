using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
    /// <summary>
    /// Windows API functions used by the player.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Shows the property pages of the given objects in a modal frame.
        /// </summary>
        [DllImport("olepro32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int OleCreatePropertyFrame(IntPtr hwndOwner, int x, int y, [MarshalAs(UnmanagedType.LPWStr)] string lpszCaption,
            int cObjects, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.IUnknown)] object[] ppUnk,
            int cPages, IntPtr lpPageClsID, int lcid, int dwReserved, IntPtr lpvReserved);
    }
}
