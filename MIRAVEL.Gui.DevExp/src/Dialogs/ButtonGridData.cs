/*
 * Read-only row item for ButtonGrid: Caption is the bound button text, Value identifies the
 * choice, and Icon is optional.
 */
using System.Drawing;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    public class ButtonGridData
    {
        public ButtonGridData(string aCaption, object aValue, Image aIcon)
        {
            Caption = aCaption;
            Value = aValue;
            Icon = aIcon;
        }

        public string Caption { get; }

        public object Value { get; }

        public Image Icon { get; }
    }
}
