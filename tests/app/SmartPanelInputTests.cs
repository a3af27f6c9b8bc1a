/*
 * Drives the smart panel's length-counter and date buttons end to end: each test clicks a panel
 * button, and a WinForms timer types into the modal dialog that the click opens. The values then
 * show up on the stub crawler and in the panel's text. Press arms the timer before clicking,
 * because the click only returns once the dialog has closed. Tap and Buttons type by key text or
 * by control name, and Click reaches the inner WinForms button that each suite button wraps.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.DevExp.Dialogs;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The smart panel's length counter and date: their buttons open the input dialogs, what is confirmed there reaches the crawler.</summary>
    [Collection("Container")]
    public class SmartPanelInputTests
    {
        [Fact]
        public void TheLengthCounterButtonOpensTheKeypadAndTheCrawlerTakesWhatIsTyped()
        {
            using (var shell = Open())
            {
                var crawler = DeviceRegistration.Devices.Bob.Crawler;
                // The keypad keys are found by their text, so the decimal key is looked up with
                // the current culture's separator; "C" first clears whatever the keypad shows.
                Press(Find(shell.Window.SmartPanel, "simpleButtonDistance"), (NumericInputDialog keypad) => Tap(keypad, "C", "1", "2", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "5", "OK"));
                Assert.Equal(12.5, crawler.LC1);
                // The panel updates asynchronously, so its text is polled; the counter shows a
                // sign and three integer digits.
                Assert.True(Shell.Pump(() => shell.Window.SmartPanel.Distance.StartsWith("+012.5")));

                // cancelled, or confirmed empty: the counter keeps its value
                Press(Find(shell.Window.SmartPanel, "simpleButtonDistance"), (NumericInputDialog keypad) => Tap(keypad, "C", "9", "Esc"));
                // A keypad cleared and confirmed with nothing typed must leave the earlier value
                // untouched, just as the cancelled entry above does.
                Press(Find(shell.Window.SmartPanel, "simpleButtonDistance"), (NumericInputDialog keypad) => Tap(keypad, "C", "OK"));
                Assert.Equal(12.5, crawler.LC1);
            }
        }

        [Fact]
        public void TheDateEntryTakesTheTypedDateAndACancelledOrEmptyEntryChangesNothing()
        {
            using (var shell = Open())
            {
                var crawler = DeviceRegistration.Devices.Bob.Crawler;
                // The typing order depends on the culture: for a pattern such as d/M/yyyy the
                // distinct letters are d, M, y, and each field is written at full width (dd, MM,
                // yyyy) before it is split into single keys.
                var date = new DateTime(2025, 3, 5);
                // the date's fields in the order the culture writes them, each with all its digits
                var digits = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Where(char.IsLetter).Distinct()
                    .SelectMany(f => date.ToString(f == 'y' ? "yyyy" : f == 'M' ? "MM" : "dd")).Select(c => c.ToString()).ToArray();
                void EnterDate(Action<DateTimeInputDialog> aTyping)
                {
                    var dateTime = (CameraDropDownButton)Find(shell.Window.SmartPanel, "cameraDropDownDateTime");
                    // The set-date button lives in the drop-down's control, so the drop-down is
                    // opened first.
                    Click(Find(dateTime, "dropDownButton1"));
                    Press(Find((Control)dateTime.DropDownControl, "cameraButtonSetDate"), aTyping);
                }

                // Digit zero's button is named simpleButton10, and every other digit maps to
                // simpleButton plus that digit.
                EnterDate(dialog => Buttons(dialog, digits.Select(d => d == "0" ? "simpleButton10" : "simpleButton" + d).Concat(new[] { "BtnConfirmDialog" }).ToArray()));
                // Only the date part is compared, so whatever time the crawler carries is ignored.
                Assert.Equal(date, crawler.Date.Date);
                Assert.True(Shell.Pump(() => shell.Window.SmartPanel.Date == date.ToShortDateString()));

                // One digit typed and then aborted, and a cleared input confirmed, must both leave
                // the crawler's date as it was.
                EnterDate(dialog => Buttons(dialog, "simpleButton1", "BtnAbort"));
                EnterDate(dialog => Buttons(dialog, "btnClearInput", "BtnConfirmDialog"));
                Assert.Equal(date, crawler.Date.Date);
            }
        }

        private static Shell Open()
        {
            var shell = new Shell();
            // the dialogs stay open while the test types
            shell.KeepDialogsOpen();
            return shell;
        }

        /// <summary>
        /// Single throws unless exactly one control in the whole subtree has this name.
        /// </summary>
        private static Control Find(Control aParent, string aName) => aParent.Controls.Find(aName, true).Single();

        /// <summary>Clicks the panel's button; the dialog it opens (modal until closed) gets the typing.</summary>
        private static void Press<T>(Control aButton, Action<T> aTyping) where T : Form
        {
            // A WinForms timer ticks through whatever message loop is running, including the modal
            // dialog's own loop, so it can act while Click below is still blocked.
            var typist = new Timer { Interval = 200 };
            typist.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // Stopping before typing keeps a later tick from typing into the dialog a second
                // time.
                typist.Stop();
                aTyping(dialog);
            };
            typist.Start();
            Click(Find(aButton, "CameraControlButton"));
            typist.Dispose();
            // Once Click returns, the dialog must have closed; a visible one left over means the
            // typing never finished it.
            Assert.Empty(Application.OpenForms.OfType<T>().Where(f => f.Visible));
        }

        private static void Tap(NumericInputDialog aKeypad, params string[] aKeys)
        {
            foreach (string key in aKeys)
                Click(Find(aKeypad, "keyPanel").Controls.OfType<SimpleButton>().First(b => b.Text == key));
        }

        private static void Buttons(Form aDialog, params string[] aNames)
        {
            foreach (string name in aNames)
                Click(Find(aDialog, name));
        }

        /// <summary>A click on the button the suite's button shows (which also gives the form the button's dialog result).</summary>
        private static void Click(Control aButton) => aButton.Controls.OfType<Button>().Single().PerformClick();
    }
}
