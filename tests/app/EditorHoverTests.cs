using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.Toolbox;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The highlight a field of the program's pages gets while the pointer is on it.</summary>
    [Collection("Container")]
    public class EditorHoverTests
    {
        [Fact]
        public void ThePointerOnTheStopDistancesKeyboardButtonHighlightsTheFieldAndKeepsItsButtonWindows()
        {
            using (var shell = new Shell())
            {
                shell.Click("Crawler/Tractor");
                T Find<T>(string aName) where T : Control => (T)shell.Window.Controls.Find(aName, true).Single();
                var field = Find<DXVerySimpleTextbox>("tempomatAutoOffLCValue_SimpleTextEdit");
                Find<ucCheckBox>("ucCheckBoxTempomatOffAuto").Checked = true;
                Assert.True(Shell.Pump(() => field.EditControl.Enabled));
                var edit = field.EditControl;
                var button = edit.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single();
                var handle = button.Handle;

                // the pointer comes onto the keyboard button: the program draws the field's red border
                var keyboardButton = (DropDownButton)field.Controls.Find("buttonVirtualKeyboard", true).Single();
                typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(keyboardButton, new object[] { EventArgs.Empty });
                Shell.Pump();

                Assert.Equal(Color.Red, edit.Properties.Appearance.BorderColor);
                Assert.Equal(BorderStyles.Simple, edit.Properties.BorderStyle);
                // a new border only repaints: the field's button is the same window (a new one under the pointer would
                // tell MouseEnter again, and the highlight would start over without end)
                Assert.Same(button, edit.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single());
                Assert.Equal(handle, button.Handle);
            }
        }

        [Fact]
        public void AClickOnTheKeyboardButtonWhoseCopyPasteDropDownOpenedOpensTheKeypad()
        {
            using (var shell = new Shell())
            {
                shell.Click("Crawler/Tractor");
                var field = (DXVerySimpleTextbox)shell.Window.Controls.Find("tempomatAutoOffLCValue_SimpleTextEdit", true).Single();
                ((ucCheckBox)shell.Window.Controls.Find("ucCheckBoxTempomatOffAuto", true).Single()).Checked = true;
                Assert.True(Shell.Pump(() => field.EditControl.Enabled));
                var keyboardButton = (DropDownButton)field.Controls.Find("buttonVirtualKeyboard", true).Single();
                void Raise(string aEvent) => typeof(Control).GetMethod(aEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(keyboardButton, new object[] { EventArgs.Empty });

                // the pointer rests on the button: after 500 ms its copy/paste drop-down opens
                Raise("OnMouseEnter");
                Raise("OnMouseHover");
                Assert.True(Shell.Pump(() => EditorDropDown.SingletonEditorDropDown.popupControlContainer1.IsOpen));
                // its arrow is drawn into the button (DropDownArrowStyle.Show): a click in its middle is the button's click
                Cursor.Position = keyboardButton.PointToScreen(new Point(keyboardButton.Width / 2, keyboardButton.Height / 2));
                keyboardButton.PerformClick();

                Assert.Contains("NumericInputDialog", shell.Dialogs);
            }
        }
    }
}
