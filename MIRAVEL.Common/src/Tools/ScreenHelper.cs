/*
 * Tells whether a rectangle overlaps the working area of any connected screen.
 */
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Tools
{
    public class ScreenHelper : IScreenHelper
    {
        public bool IsVisibleOnAnyScreen(Rectangle aRectangle)
        {
            foreach (var screen in Screen.AllScreens)
            {
                // IntersectsWith needs a real overlap, so a rectangle that only touches an edge
                // counts as off-screen.
                if( screen.WorkingArea.IntersectsWith(aRectangle))
                    return true;
            }

            return false;
        }
    }
}
