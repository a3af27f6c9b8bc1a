/*
 * Finds the control that has focus by searching each open form depth-first, checking the form
 * before its children, and returns null when nothing is focused.
 */
namespace MIRAVEL.Gui.DevExp.Common
{
    using System.Linq;
    using System.Windows.Forms;
    
    public static class FocusedControlHelper
    {
        public static Control GetFocusedControl()
        {
            foreach (object openForm in Application.OpenForms)
            {
                Control focusedControl = FindFocusedControl((Form)openForm);
                if (focusedControl != null)
                {
                    return focusedControl;
                }
            }

            return null;
        }

        private static Control FindFocusedControl(Control parent)
        {
            if (parent.Focused)
            {
                return parent;
            }

            // Children are searched in Controls order and the first non-null result wins; because
            // Select is lazy, later children are not visited once a match is found.
            var res = parent.Controls.Cast<Control>().Select(child => FindFocusedControl(child))
                .FirstOrDefault(focused => focused != null);
            return res;
        }
    }
}
