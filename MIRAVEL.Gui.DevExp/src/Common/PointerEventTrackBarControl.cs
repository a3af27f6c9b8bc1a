/*
 * A DevExpress TrackBarControl with the same pointer event routing as the button variant. Each
 * window message first goes to a PointerEventHelper created for this control. Handlers of
 * PointerDown, PointerUp, PointerUpdate and PointerLeave share one ref handled flag. The track
 * bar's own message processing runs only while that flag stays false.
 */
namespace MIRAVEL.Gui.DevExp.Common
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Schieberegler, der die Pointer-Nachrichten eines Touchpads als Ereignisse weitergibt, da MouseDown
    /// bei Touch-Eingaben nicht ausgelöst wird.
    /// </summary>
    public class PointerEventTrackBarControl : TrackBarControl, IPointerEvent
    {
        private readonly PointerEventHelper m_PointerEventHelper;

        public PointerEventTrackBarControl()
        {
            // Runs for both constructors, since the container overload chains to this one.
            m_PointerEventHelper = new PointerEventHelper(this);
        }

        public PointerEventTrackBarControl(IContainer container) : this()
        {
            // Registers the control with a designer container for shared disposal.
            container.Add(this);
        }

        [Category("MIRAVEL")]
        public event EventHandlerWithHandled PointerDown;

        [Category("MIRAVEL")]
        public event EventHandlerWithHandled PointerUp;

        [Category("MIRAVEL")]
        public event EventHandlerWithHandled PointerUpdate;

        [Category("MIRAVEL")]
        public event EventHandlerWithHandled PointerLeave;

        /// <summary>
        /// The handled flag passes by reference through every subscriber in order, so a later
        /// handler sees what an earlier one set.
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

        /// <summary>
        /// Die Basisverarbeitung entfällt nur, wenn ein Pointer-Handler handled gesetzt hat.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Reset for each message, so suppression applies only to the message a handler
            // actually claimed.
            bool handled = false;
            m_PointerEventHelper.WndProc(ref m, ref handled);
            if (!handled)
            {
                base.WndProc(ref m);
            }
        }
    }
}
