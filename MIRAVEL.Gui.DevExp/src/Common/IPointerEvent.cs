using System;

namespace MIRAVEL.Gui.DevExp.Common
{
    /// <summary>
    /// Like EventHandler, but handled is passed by reference so a receiver can mark the event as
    /// consumed for the caller.
    /// </summary>
    public delegate void EventHandlerWithHandled(object sender, EventArgs e, ref bool handled);

    /// <summary>
    /// Interface für Ereignisse, die bei Berührung vom Finger oder Mauszeiger auftreten.
    /// </summary>
    public interface IPointerEvent
    {
        /// <summary>
        /// Setzt das Ereignis "PointerDown" ab.
        /// </summary>
        void FirePointerDown(Object sender, EventArgs e, ref bool handled);

        /// <summary>
        /// Setzt das Ereignis "PointerLeave" ab.
        /// </summary>
        void FirePointerLeave(Object sender, EventArgs e, ref bool handled);

        /// <summary>
        /// Setzt das Ereignis "PointerUp" ab.
        /// </summary>
        void FirePointerUp(Object sender, EventArgs e, ref bool handled);

        /// <summary>
        /// Setzt das Ereignis "PointerUpdate" ab.
        /// </summary>
        void FirePointerUpdate(Object sender, EventArgs e, ref bool handled);
    }
}
