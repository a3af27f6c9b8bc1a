using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.Dialogs;
using MIRAVEL.Gui.DevExp.Toolbox;
using MIRAVEL.Hardware.Interface.Common;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The on-screen numeric keypad a number field of the program's pages opens.</summary>
    [Collection("Container")]
    public class NumericInputTests
    {
        [Fact]
        public void TheTractorsReverseStopDistanceTakesWhatIsTypedOnTheKeypadAndReachesTheCruiseControl()
        {
            using (var shell = new Shell())
            {
                // the keypad stays open while the test types
                shell.KeepDialogsOpen();
                shell.Click("Crawler/Tractor");
                T Find<T>(string aName) where T : Control => (T)shell.Window.Controls.Find(aName, true).Single();
                var field = Find<DXVerySimpleTextbox>("tempomatAutoOffLCValue_SimpleTextEdit");
                // the distance can be edited once the automatic stop is on: the crawler reports the switch back
                Assert.False(field.EditControl.Enabled);
                Find<ucCheckBox>("ucCheckBoxTempomatOffAuto").Checked = true;
                Assert.True(Shell.Pump(() => field.EditControl.Enabled));

                var typist = new Timer { Interval = 200 };
                typist.Tick += (s, e) =>
                {
                    var keypad = Application.OpenForms.OfType<NumericInputDialog>().FirstOrDefault(f => f.Visible);
                    if (keypad == null) return;
                    typist.Stop();
                    SimpleButton Key(string aText) => keypad.Controls.Find("keyPanel", true).Single().Controls.OfType<SimpleButton>().First(b => b.Text == aText);
                    Key("C").PerformClick();
                    Key("1").PerformClick();
                    Key("2").PerformClick();
                    Key(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).PerformClick();
                    Key("5").PerformClick();
                    Key("OK").PerformClick();
                };
                typist.Start();
                // the field's keyboard button opens the keypad; it is modal until its OK
                ((SimpleButton)field.Controls.Find("buttonVirtualKeyboard", true).Single()).PerformClick();
                typist.Dispose();
                Assert.Equal(12.5m, field.EditValue);
                Assert.Equal(12.5, ServiceSystemData.Instance.Tempomat.AutoSwitchOffLcValueTractor);

                // the page left and opened again shows what the crawler keeps then
                shell.Window.Pages.PageCloseRequested();
                ServiceSystemData.Instance.Tempomat.AutoSwitchOffLcValueTractor = 7;
                shell.Click("Crawler/Tractor");
                Assert.True(Shell.Pump(() => System.Convert.ToDouble(field.EditValue) == 7));
            }
        }
    }
}
