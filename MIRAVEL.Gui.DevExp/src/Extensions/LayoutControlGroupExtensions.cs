/*
 * Adds a user control to a layout group the way the designer does, by wrapping it in a new layout
 * item with no padding and no caption.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace MIRAVEL.Gui.DevExp.Extensions
{
    public static class LayoutControlGroupExtensions
    {
        /// <summary>
        /// Layoutcontrol wie im Designer einfügen.
        /// </summary>
        public static void AddUserControl(this LayoutControlGroup aLayoutControlGroup, UserControl aUserControl)
        {
            var lLayoutControlItem = new LayoutControlItem(aLayoutControlGroup)
            {
                Padding = new DevExpress.XtraLayout.Utils.Padding(0)
            };
            aLayoutControlGroup.Items.AddRange(new BaseLayoutItem[] { lLayoutControlItem });
            // The item name is the control's name with the class name appended, so a control named
            // ucFoo gets an item named ucFooLayoutControlGroupExtensions.
            lLayoutControlItem.Name = aUserControl.Name + nameof(LayoutControlGroupExtensions);
            lLayoutControlItem.Control = aUserControl;
            lLayoutControlItem.Text = string.Empty;
            lLayoutControlItem.TextVisible = false;
        }
    }
}
