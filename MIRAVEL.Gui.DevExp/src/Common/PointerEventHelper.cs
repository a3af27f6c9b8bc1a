/*
 * Shared pointer-message handling for controls that implement IPointerEvent. WndProc maps the
 * pointer update, leave, down and up messages to the component's Fire methods, passing the
 * component as sender and the point from LParam. GetXandYfromLParam is also called directly by
 * PointerEventDropDownButton.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Common
{
    internal class PointerEventHelper
    {
        internal const int WM_PARENTNOTIFY = 0x0210;
        internal const int WM_NCPOINTERUPDATE = 0x241;
        internal const int WM_NCPOINTERDOWN = 0x242;
        internal const int WM_NCPOINTERUP = 0x243;
        internal const int WM_POINTERUPDATE = 0x245;
        internal const int WM_POINTERDOWN = 0x246;
        internal const int WM_POINTERUP = 0x247;
        internal const int WM_POINTERENTER = 0x249;
        internal const int WM_POINTERLEAVE = 0x24A;
        internal const int WM_POINTERACTIVATE = 0x24B;
        internal const int WM_POINTERCAPTURECHANGED = 0x24C;
        internal const int WM_POINTERWHEEL = 0x024E;
        internal const int WM_POINTERHWHEEL = 0x024F;
        private readonly IPointerEvent m_PointerEventComponent;
        public PointerEventHelper(IPointerEvent aPointerEventComponent)
        {
            m_PointerEventComponent = aPointerEventComponent;
        }

        internal static MouseEventArgs GetXandYfromLParam(System.IntPtr aIntPtr)
        {
            // x is the low 16 bits and y the next 16, each read as a signed short; a low word of
            // 0xFFF6 gives x = -10 rather than 65526.
            int x = (short)(long)aIntPtr;
            int y = (short)((long)aIntPtr >> 16);

            // The coordinates are still screen-based, and no button, click count or wheel delta is
            // set.
            return new MouseEventArgs(MouseButtons.None, 0, x, y, 0);
        }

        /// <summary>
        /// For any other message handled stays as passed in; the caller decides whether to forward
        /// the message to the base class.
        /// </summary>
        public void WndProc(ref Message m, ref bool handled)
        {
            switch (m.Msg)
            {
                case WM_POINTERUPDATE:
                    m_PointerEventComponent.FirePointerUpdate(m_PointerEventComponent, GetXandYfromLParam(m.LParam), ref handled);
                    break;
                case WM_POINTERLEAVE:
                    m_PointerEventComponent.FirePointerLeave(m_PointerEventComponent, GetXandYfromLParam(m.LParam), ref handled);
                    break;
                case WM_POINTERDOWN:
                    m_PointerEventComponent.FirePointerDown(m_PointerEventComponent, GetXandYfromLParam(m.LParam), ref handled);
                    break;
                case WM_POINTERUP:
                    m_PointerEventComponent.FirePointerUp(m_PointerEventComponent, GetXandYfromLParam(m.LParam), ref handled);
                    break;
            }
        }
    }
}
