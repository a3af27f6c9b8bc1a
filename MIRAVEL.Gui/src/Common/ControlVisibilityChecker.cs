using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Common
{
    /// <summary>
    /// http://stackoverflow.com/questions/10200986/determine-if-a-control-is-fully-visible-not-currently-hidden-behind-another-con
    /// </summary>
    public static class ControlVisibilityChecker
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="rect"></param>
        /// <param name="bErase"></param>
        /// <returns></returns>
        [DllImport( "user32.dll" )]
        internal static extern bool GetUpdateRect( IntPtr hWnd, ref RECT rect, bool bErase );

        /// <summary>
        /// 
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static bool IsControlVisible( System.Windows.Forms.Control control )
        {
            // Invalidating first marks the whole control for repaint, so GetUpdateRect sees a
            // pending update region when the control can be painted at all.
            control.Invalidate(); // this triggers a repaint, which forces a call to WM_PAINT

            // you need to convert the Rectangle to a class that contains 4 ints
            Rectangle bounds = control.Bounds;
            // RECT keeps the native Win32 field order Left, Top, Right, Bottom so it can be passed
            // by reference to user32.
            var rect = new RECT {
                Left = bounds.Left,
                Right = bounds.Right,
                Top = bounds.Top,
                Bottom = bounds.Bottom };

            // GetUpdateRect returns true only if the update region is not empty; the rectangle is
            // overwritten with that region's bounds and is not read afterwards.
            return GetUpdateRect( control.Handle, ref rect, false );
        }
    }


    /// <summary>
    /// 
    /// </summary>
    internal struct RECT
    {
        /// <summary>
        /// 
        /// </summary>
        public int Left;

        /// <summary>
        /// 
        /// </summary>
        public int Top;

        /// <summary>
        /// 
        /// </summary>
        public int Right;

        /// <summary>
        /// 
        /// </summary>
        public int Bottom;

        /// <summary>
        /// 
        /// </summary>
        public int Width
        {
            get
            {
                // Example: Left 10, Right 110 gives a Width of 100.
                return Right - Left;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public int Height
        {
            get
            {
                return Bottom - Top;
            }
        }
    }
}
