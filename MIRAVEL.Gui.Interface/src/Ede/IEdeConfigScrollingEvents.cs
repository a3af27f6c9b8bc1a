using System;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Scrolling events of EDE dialog pages.
    /// </summary>
    public interface IEdeConfigScrollingEvents
    {

        /// <summary>
        /// event raised when scrolling is complete into visible position
        /// </summary>
        event EventHandler AfterScrollVisibleComplete;

        /// <summary>
        /// event raised when scrollig is complete inti invisble position
        /// </summary>
        event EventHandler AfterScrollInvisibleComplete;
    }
}
