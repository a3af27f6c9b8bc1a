/*
 * Window contract for a magnifier: visibility, screen position, width and height, the image to
 * show, and transparency color settings.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{ 

    /// <summary>
    /// Visual Magnifier
    /// </summary>
    public interface IMagnifierForm
    {

        bool WindowVisible { get; set; }

        Point ScreenPosition { get; set; }

        int MagnifierWidth { get; set; }

        int MagnifierHeight { get; set; }

        Image MImage { set; }

        /// <summary>
        /// Through SynchronizingObject, callers on other threads can marshal updates onto the
        /// window's thread.
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }
        Color TransparancyColor { get; set; }
        bool Transparency { get; set; }
    }
}
