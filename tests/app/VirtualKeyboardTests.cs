/*
 * Opens the protection dialog from the menu and types into its password field through the
 * on-screen keyboard. The dialog's Shown handler presses the field's keyboard button and stays
 * blocked while the keyboard is modal; meanwhile a timer finds the keyboard, taps keys and
 * confirms. The handler then reads the field's value and closes the dialog.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.DevExp.Dialogs;
using MIRAVEL.Gui.DevExp.Toolbox;
using MIRAVEL.Gui.Interface.Bob;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The on-screen keyboard a text field of the program's dialogs opens.</summary>
    [Collection("Container")]
    public class VirtualKeyboardTests
    {
        [Fact]
        public void ThePasswordFieldOfTheExProtectionDialogTakesWhatIsTypedOnTheKeyboard()
        {
            using (var shell = new Shell())
            {
                // the dialogs stay open while the test types
                shell.KeepDialogsOpen();
                var config = (ExProtectionConfigDlg)ContainerProvider.GetInstance<IViExProtectionDlg>("ExProtectionConfigDlg");
                var field = (DXVerySimpleTextbox)config.Controls.Find("dxVerySimpleTextbox1", true).Single();
                object entered = null;
                // the field's keyboard button opens the keyboard; it is modal until its OK
                config.Shown += (s, e) => config.BeginInvoke(new MethodInvoker(() =>
                {
                    ((SimpleButton)field.Controls.Find("buttonVirtualKeyboard", true).Single()).PerformClick();
                    entered = field.EditValue;
                    config.Close();
                }));
                // The timer ticks inside the keyboard's modal loop; it stops before typing so that
                // the keys are pressed only once.
                var typist = new Timer { Interval = 200 };
                typist.Tick += (s, e) =>
                {
                    var keyboard = Application.OpenForms.OfType<VirtualKeyboard>().FirstOrDefault(f => f.Visible);
                    if (keyboard == null) return;
                    typist.Stop();
                    // Keys are matched by visible text inside groupControl1, and the first visible
                    // match is taken.
                    SimpleButton Key(string aText) => keyboard.Controls.Find("groupControl1", false).Single().Controls.OfType<SimpleButton>().First(b => b.Visible && b.Text == aText);
                    Key("A").PerformClick();
                    Key("b").PerformClick();
                    Key("1").PerformClick();
                    ((SimpleButton)keyboard.Controls.Find("btn_OK", true).Single()).PerformClick();
                };
                typist.Start();
                shell.Click("Crawler/Ex protection");
                // The menu click may return before the handler finishes, so entered is polled
                // until the field's value has been read.
                Assert.True(Shell.Pump(() => entered != null));
                typist.Dispose();
                Assert.Equal("Ab1", entered);
            }
        }
    }
}
