using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Stops and restarts the painting of a control (WM_SETREDRAW), e.g. while many of its children change.
    /// </summary>
    public static class SuspendRedrawTool
    {
        private const int WM_SETREDRAW = 0x000B;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public static void SuspendRedraw(Control aControl)
        {
            SetRedraw(aControl, false);
        }

        /// <summary>
        /// Painting is switched on again and the control with its children is repainted.
        /// </summary>
        public static void ResumeRedraw(Control aControl)
        {
            SetRedraw(aControl, true);
            aControl.Invalidate(true);
        }

        private static void SetRedraw(Control aControl, bool aRedraw)
        {
            try
            {
                SendMessage(aControl.Handle, WM_SETREDRAW, new IntPtr(aRedraw ? 1 : 0), IntPtr.Zero);
            }
            catch (Exception aException) when (aException is DllNotFoundException || aException is EntryPointNotFoundException)
            {
                // No user32 (Mono without Windows): the control keeps painting.
            }
        }
    }
}
