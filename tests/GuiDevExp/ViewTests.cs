/*
 * Opens the real dialogs and controls of the GUI library on a message loop and drives them as a
 * user would, then checks what they return or show. A modal dialog blocks the test thread inside
 * its Show call, so each dialog test first arms WhenShown, whose timer fires from that dialog's
 * own message loop, and only then calls Show. The callback presses keys or buttons, which closes
 * the dialog and lets Show return with the result. Find walks the control tree to reach named
 * child controls, and the constructor and Dispose set and clear the shared application instance
 * around each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.DevExp.Dialogs;
using MIRAVEL.Gui.DevExp.Hardware;
using MIRAVEL.Gui.Dialogs;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Tests.Gui;
using Xunit;

namespace MIRAVEL.Tests.GuiDevExp
{
    /// <summary>Views of MIRAVEL.Gui.DevExp opened under the display; they share the process-wide application object with the start test.</summary>
    [Collection("Start")]
    public class ViewTests : IDisposable
    {
        /// <summary>
        /// Sets the shared application instance to a fake so the views find one when they reach for
        /// it; xUnit builds a new class instance per test, so every test starts with a fresh fake.
        /// </summary>
        public ViewTests() => MIRAVELApplication.Instance = Fake.Of<IIBAKApplication>();

        /// <summary>
        /// Cleared after every test so later tests in the collection do not see this test's fake.
        /// </summary>
        public void Dispose() => MIRAVELApplication.Instance = null;

        /// <summary>
        /// Depth-first search: for each direct child it yields the child itself (null when it is
        /// not a T) and then the first match inside that child, and FirstOrDefault keeps the first
        /// non-null match, so a child's whole subtree is searched before its next sibling. Returns
        /// null when nothing matches, and callers that chain a member on the result then throw
        /// NullReferenceException.
        /// </summary>
        private static T Find<T>(Control aParent, Func<T, bool> aMatch) where T : Control =>
            aParent.Controls.Cast<Control>().SelectMany(c => new[] { c as T }.Concat(new[] { Find(c, aMatch) })).FirstOrDefault(c => c != null && aMatch(c));

        /// <summary>Runs aAction on the first shown form of type T, from the message loop of the modal dialog.</summary>
        private static void WhenShown<T>(Action<T> aAction) where T : Form
        {
            // A Windows Forms timer ticks through the message loop of the thread that created it,
            // so it keeps firing while that thread sits inside a modal dialog's loop; it polls
            // every 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so a form of type T that is created but not yet
                // shown is skipped until a later tick.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Disposed before the action runs, so the action runs once even when it pumps
                // messages or takes longer than one interval.
                timer.Dispose();
                aAction(form);
            };
            // Started before the caller opens the dialog, because the call that opens it does not
            // return until the dialog is closed.
            timer.Start();
        }

        [Fact]
        public void MessageDialogAsksAndReturnsTheAnswer()
        {
            string caption = null;
            // Form matches any visible form, so this relies on the message box being the only
            // visible form while it is open.
            WhenShown<Form>(form =>
            {
                caption = form.Text;
                Find<Button>(form, b => b.Text == "No").PerformClick();
            });

            // Blocks in the message box's loop until the callback above has read the caption and
            // clicked No.
            var answer = new MIRAVEL.Gui.DevExp.Dialogs.MessageDialog().ShowMessageBox("Weiter?", EMessageDialogButtons.YesNo, EMessageDialogType.Question);

            Assert.Equal(EDialogResult.No, answer);
            Assert.Equal(MIRAVEL.Gui.DevExp.resMessageText.MessageDlgCaption_Question, caption);
        }

        [Fact]
        public void NumericInputDialogRefusesValuesBeyondItsLimits()
        {
            // Both flags start at the opposite of the expected value, so a callback that never ran
            // fails both asserts.
            bool okAfter150 = true, okAfter15 = false;
            WhenShown<NumericInputDialog>(dialog =>
            {
                // C clears the initial 42, then 1, 5 and 0 type 150, which is above the upper
                // limit of 100.
                foreach (var key in new[] { "C", "1", "5", "0" }) dialog.PressKey(key);
                okAfter150 = Find<SimpleButton>(dialog, b => b.Name == "btnOK").Enabled;
                // Backspace with nothing selected removes the last digit: 150 becomes 15, inside
                // 0..100, so OK must be enabled again.
                dialog.PressKey("<-");
                okAfter15 = Find<SimpleButton>(dialog, b => b.Name == "btnOK").Enabled;
                Find<SimpleButton>(dialog, b => b.Name == "btnOK").PerformClick();
            });
            var data = new DialogData { Label = "Tiefe", InitialValue = "42", InputRestriction = new InputRestriction { LowerLimit = 0, UpperLimit = 100 } };

            using (var dialog = new NumericInputDialog())
            {
                // Returns only after the callback has clicked OK, so both flags are already set
                // when the asserts run.
                IDialogReturn result = dialog.Show(data);

                Assert.False(okAfter150);
                Assert.True(okAfter15);
                Assert.Equal(EDialogResult.OK, result.DialogStatus);
                Assert.Equal("15", result.ReturnValue);
            }
        }

        [Fact]
        public void TimeInputDialogReturnsTheTimeTypedAfterAClear()
        {
            // Only the clear button, the button named simpleButton1 and the confirm button are
            // pressed, so the change from 01:02:03 to the returned 11:02:03 comes from that single
            // keypad press after the clear.
            WhenShown<DateTimeInputDialog>(dialog =>
            {
                Find<SimpleButton>(dialog, b => b.Name == "btnClearInput").PerformClick();
                Find<SimpleButton>(dialog, b => b.Name == "simpleButton1").PerformClick();
                Find<SimpleButton>(dialog, b => b.Name == "BtnConfirmDialog").PerformClick();
            });
            var data = new DialogData { InitialValue = "01:02:03", InputRestriction = new InputRestriction { FormatString = "VideoCounter" } };

            using (var dialog = new DateTimeInputDialog())
            {
                IDialogReturn result = dialog.Show(data, null);

                Assert.Equal(EDialogResult.OK, result.DialogStatus);
                Assert.Equal("11:02:03", result.ReturnValue);
            }
        }

        [Fact]
        public void NumericInputDialogBackspaceRemovesOnlyTheSelectedDigits()
        {
            WhenShown<NumericInputDialog>(dialog =>
            {
                foreach (var key in new[] { "C", "1", "5", "0" }) dialog.PressKey(key);
                // Selects one character at index 1, the 5 in 150, so backspace must delete only
                // that digit and leave 10 rather than 15.
                Find<TextEdit>(dialog, t => t.Name == "valueTextEdit").Select(1, 1);
                dialog.PressKey("<-");
                Find<SimpleButton>(dialog, b => b.Name == "btnOK").PerformClick();
            });
            // Upper limit 200 keeps 150 valid, so OK stays enabled whether or not the deletion
            // happens.
            var data = new DialogData { Label = "Tiefe", InitialValue = "42", InputRestriction = new InputRestriction { LowerLimit = 0, UpperLimit = 200 } };

            using (var dialog = new NumericInputDialog())
            {
                Assert.Equal("10", dialog.Show(data).ReturnValue);
            }
        }

        [Fact]
        public void SelectDialogReturnsTheChosenButtonAndASingleEntryWithoutAsking()
        {
            using (var dialog = new GenericButtonSelectDialogBase())
            {
                // No WhenShown callback is armed for this call, so with a single entry it has to
                // return that entry without waiting for input.
                Assert.Equal("Nur", dialog.ShowModal("Wahl", "Eins", new[] { "Nur" }, (string)null));

                WhenShown<GenericButtonSelectDialogBase>(form =>
                {
                    // The first DataGridView in the dialog holds the entries; the row for Beta is
                    // found by the formatted text in column 0.
                    var grid = Find<DataGridView>(form, g => true);
                    int row = Enumerable.Range(0, grid.RowCount).First(r => Equals(grid[0, r].FormattedValue, "Beta"));
                    grid.CurrentCell = grid[0, row];
                    // OnCellMouseClick is protected, so reflection calls it to raise the same
                    // CellMouseClick a real click would: column 0, the Beta row, left button, one
                    // click.
                    typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                });
                // With three entries the dialog must return the clicked entry, not the first one.
                Assert.Equal("Beta", dialog.ShowModal("Wahl", "Eine wählen", new[] { "Alpha", "Beta", "Gamma" }, (string)null));
            }
        }

        [Fact]
        public void HardwareConfigurationPageShowsTheVideoDevices()
        {
            // The page sits in a shown form so its controls get handles; a control inside a form
            // that is not shown always reports Visible as false.
            using (var form = new Form { Width = 800, Height = 600 })
            {
                var page = new ucHardwareConfig { Dock = DockStyle.Fill };
                form.Controls.Add(page);
                form.Show();
                // The fake view model is given a VideoDevices value so the page finds a device
                // collection when it reads that property.
                page.VideoHardwareConfig.ViewModel = Fake.Of<IVmVideoHardwareConfig>(new Dictionary<string, object> { ["VideoDevices"] = Fake.Of<IVideoDevices>() });
                page.VideoHardwareConfig.CaptureDevices = new[] { "Karte A", "Karte B" };
                page.VideoHardwareConfig.CurrentCaptureDevice = "Karte B";
                page.VideoHardwareConfig.CaptureDeviceStatus = EDeviceStatus.Failed;
                // Switching to the video tab and pumping messages with DoEvents lets the tab page
                // lay out and show its controls before Visible is checked.
                Find<XtraTabControl>(page, t => t.Name == "mainTabControl").SelectedTabPage = Find<XtraTabPage>(page, t => t.Name == "videoTabPage");
                Application.DoEvents();

                var captureDevices = Find<ComboBoxEdit>(page, c => c.Name == "captureDeviceComboBoxEdit");
                Assert.True(captureDevices.Visible);
                // The combo box lists exactly the names given to CaptureDevices, in the same
                // order, and shows the current device as its text.
                Assert.Equal(new object[] { "Karte A", "Karte B" }, captureDevices.Properties.Items.Cast<object>());
                Assert.Equal("Karte B", captureDevices.Text);
            }
        }

        [Fact]
        public void LiftCenterKeepsTheNotPossibleTopPictureWhenTheLiftProcessFollows()
        {
            using (var liftCenter = new MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps.ucLiftCenter())
            {
                // The state is set first and the lift process second; the picture chosen for
                // NotPossibleTop must still be there after the process changes to Lower.
                liftCenter.AutomaticCenteringState = Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl.EAutomaticCenteringState.NotPossibleTop;
                liftCenter.AutomaticCenteringLiftProcess = Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl.EAutomaticCenteringLiftProcess.Lower;

                Assert.NotNull(Find<LabelControl>(liftCenter, l => l.Name == "labelControlInfoImage").ImageOptions.Image);
            }
        }

        [Fact]
        public void TempomatConfigHidesFasterAndSlowerWhenFirstReportedInactive()
        {
            using (var form = new Form { Width = 400, Height = 200 })
            {
                var tempomat = new MIRAVEL.Gui.DevExp.Bob.ucTempomatConfig();
                form.Controls.Add(tempomat);
                // Shown before the property is set, so Visible reflects the control's own decision
                // and not just a hidden parent.
                form.Show();

                // This false is the first value the control receives, and the buttons must be
                // hidden after it, so the setter has to update them even on this first call.
                tempomat.IsTempomatActive = false;

                Assert.False(Find<SimpleButton>(tempomat, b => b.Name == "simpleButtonTempomatFaster").Visible);
                Assert.False(Find<SimpleButton>(tempomat, b => b.Name == "simpleButtonTempomatSlower").Visible);
            }
        }
    }
}
