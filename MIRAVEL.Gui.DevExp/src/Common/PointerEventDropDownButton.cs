/*
 * Drop-down button that turns Windows pointer messages into its own PointerDown, PointerUp,
 * PointerUpdate and PointerLeave events. WndProc converts the screen point in LParam to client
 * coordinates and raises the matching event only when the point lies left of the arrow strip.
 * Handlers get null event args and a ref flag; setting the flag to true keeps that message from
 * base processing. Every other message reaches the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Common
{
    [ToolboxItem(true)]
    public class PointerEventDropDownButton : DropDownButton
    {
        /// <summary>
        /// Window message ids; WndProc handles only the pointer update, leave, down and up ids.
        /// </summary>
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

        /// <summary>
        /// Width in pixels of the strip at the right edge treated as the arrow; pointer messages
        /// there raise none of the events.
        /// </summary>
        internal const int DROPDOWN_ARROR_WIDTH = 24;

        private IContainer components;

        public PointerEventDropDownButton()
        {
            InitializeComponent();
        }

        public PointerEventDropDownButton(IContainer container)
        {
            // Container muss am Anfang bekannt sein, sonst werden die designer componenten (z.B. die Icons) nicht erkannt
            container.Add(this);
            InitializeComponent();
        }

        [Category("MIRAVEL")]
        [Description(
            "Ereignis wird aufgerufen, wenn bei einem Touchpad der" +
            "Finger (Pointer) auf den Button gedrück wird." +
            "Hinweis: Das Ereignis MouseDown wird bei Touchpads nicht ausgelöst!")]
        public event EventHandlerWithHandled PointerDown;

        [Category("MIRAVEL")]
        [Description(
            "Ereignis wird aufgerufen, wenn bei einem Touchpad der" +
            "Finger (Pointer) vom Button genommen wird.")]
        public event EventHandlerWithHandled PointerUp;

        [Category("MIRAVEL")]
        [Description(
            "Ereignis wird permanent aufgerufen, wenn bei einem Touchpad der" +
            "Finger (Pointer) auf den Button gedrück wird und der Finger auf dem" +
            "Button gedrückt bleibt. Hinweis: Das Ereignis MouseDown wird bei Touchpads nicht ausgelöst!")]
        public event EventHandlerWithHandled PointerUpdate;

        [Category("MIRAVEL")]
        [Description(
            "Ereignis wird aufgerufen, wenn bei einem Touchpad ein gedrückter" +
            "Finger (Pointer) auf den Button wieder losgelassen wird. Hinweis:" +
            "Beim Loslassen des Fingers werden nacheinander die Ereignisse MouseDown" +
            "und MouseUp gefeuert.")]
        public event EventHandlerWithHandled PointerLeave;


        protected override void WndProc(ref Message m)
        {
            // The flag is reset for each message, and only a handler of one of the four pointer
            // events can set it.
            bool m_Handled = false;

            Point relativePoint;
            switch (m.Msg)
            {
                case WM_POINTERUPDATE:
                    // LParam holds the screen point as two signed words, so x and y keep their sign.
                    relativePoint = this.PointToClient(PointerEventHelper.GetXandYfromLParam(m.LParam).Location);
                    // With a button 120 pixels wide the limit is 96. A pointer at client X 100 is
                    // on the arrow, so no event is raised and the base class gets the message; at
                    // X 40, PointerUpdate is raised.
                    if (relativePoint.X < this.Width - DROPDOWN_ARROR_WIDTH)
                    {
                        // The args are null, so handlers receive no position; they can only read
                        // the sender and set the handled flag.
                        PointerUpdate?.Invoke(this, null, ref m_Handled);
                    }

                    break;
                case WM_POINTERLEAVE:
                    relativePoint = this.PointToClient(PointerEventHelper.GetXandYfromLParam(m.LParam).Location);
                    if (relativePoint.X < this.Width - DROPDOWN_ARROR_WIDTH)
                    {
                        PointerLeave?.Invoke(this, null, ref m_Handled);
                    }

                    break;
                case WM_POINTERDOWN:
                    relativePoint = this.PointToClient(PointerEventHelper.GetXandYfromLParam(m.LParam).Location);
                    if (relativePoint.X < this.Width - DROPDOWN_ARROR_WIDTH)
                    {
                        PointerDown?.Invoke(this, null, ref m_Handled);
                    }

                    break;
                case WM_POINTERUP:
                    relativePoint = this.PointToClient(PointerEventHelper.GetXandYfromLParam(m.LParam).Location);
                    if (relativePoint.X < this.Width - DROPDOWN_ARROR_WIDTH)
                    {
                        PointerUp?.Invoke(this, null, ref m_Handled);
                    }
                    break;
            }

            // If a handler set the flag, the message is swallowed entirely and the base button
            // does not process it.
            if (!m_Handled)
            {
                base.WndProc(ref m);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
