/*
 * Static helpers that report a control's position and the size of screens as Point values, with X
 * holding the width and Y the height in the size methods. Screen-relative positions subtract the
 * origin of the screen that holds the control. The current-screen methods pick the screen under
 * the mouse cursor, not the one holding any given form.
 */
using System.Drawing;
using System.Windows.Forms;


namespace MIRAVEL.Gui.Common
{
    /// <summary>
    /// 
    /// </summary>
    public static class GUIHelper
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static Point GetPositionOnDesktop( Control ctrl )
        {
            return ctrl.PointToScreen( Point.Empty );
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aCtrl"></param>
        /// <returns></returns>
        public static Point GetPositionOnScreen( Control aCtrl )
        {
            Rectangle screenBounds = Screen.FromControl( aCtrl ).Bounds;
            Point pntScreenLocation = aCtrl.PointToScreen( Point.Empty );

            // Subtracting the screen origin gives coordinates relative to that screen; a control
            // at desktop (2100, 50) on a screen whose bounds start at (1920, 0) yields (180, 50).
            Point pntResult = new Point( pntScreenLocation.X - screenBounds.X, pntScreenLocation.Y - screenBounds.Y );

            return pntResult;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static Point GetCurrentScreenSize()
        {
            Screen currentScreen = Screen.FromPoint( Cursor.Position );
            Point screenSize = new Point( currentScreen.Bounds.Width, currentScreen.Bounds.Height );

            return screenSize;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static Point GetCurrentScreenWorkingSize()
        {
            Screen currentScreen = Screen.FromPoint( Cursor.Position );
            // WorkingArea leaves out taskbars and docked toolbars, so this can be smaller than
            // GetCurrentScreenSize for the same screen.
            Point screenSize = new Point( currentScreen.WorkingArea.Width, currentScreen.WorkingArea.Height );

            return screenSize;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static Point GetDesktopSize()
        {
            // VirtualScreen spans all monitors, so two 1920x1080 screens side by side give (3840,
            // 1080).
            Point desktopSize = new Point( SystemInformation.VirtualScreen.Width, SystemInformation.VirtualScreen.Height );
            return desktopSize;
        }

    }
}
