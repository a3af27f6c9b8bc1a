/*
 * Label that raises PointerDown, PointerUp, PointerUpdate and PointerLeave for Windows pointer
 * messages by handing every message to a PointerEventHelper. The helper calls back into the public
 * IPointerEvent Fire methods. Unlike the drop-down button it filters no area, and its events carry
 * MouseEventArgs with the screen position, not client coordinates. A handler that sets the handled
 * flag keeps the message from the label's base processing.
 */
namespace MIRAVEL.Gui.DevExp.Common
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    
    public class PointerEventLabel : LabelControl, IPointerEvent
    {
        /// <summary>
        /// Set in both constructors before InitializeComponent; WndProc uses it for every message.
        /// </summary>
        private PointerEventHelper m_PointerEventHelper;
        private IContainer components;

        public PointerEventLabel()
        {
            m_PointerEventHelper = new PointerEventHelper(this);
            InitializeComponent();
        }

        public PointerEventLabel(IContainer container)
        {
            m_PointerEventHelper = new PointerEventHelper(this);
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

        /// <summary>
        /// Public through IPointerEvent so the helper can raise the events; sender, args and the
        /// handled flag go straight to the handlers.
        /// </summary>
        public void FirePointerDown(object sender, System.EventArgs e, ref bool handled)
        {
            PointerDown?.Invoke(sender, e, ref handled);
        }

        public void FirePointerUp(object sender, System.EventArgs e, ref bool handled)
        {
            PointerUp?.Invoke(sender, e, ref handled);
        }

        public void FirePointerUpdate(object sender, System.EventArgs e, ref bool handled)
        {
            PointerUpdate?.Invoke(sender, e, ref handled);
        }

        public void FirePointerLeave(object sender, System.EventArgs e, ref bool handled)
        {
            PointerLeave?.Invoke(sender, e, ref handled);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            bool m_Handled = false;
            // handled starts false for each message, and only a handler of one of the four pointer
            // events can set it.
            m_PointerEventHelper.WndProc(ref m, ref m_Handled);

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
