/*
 * Opens dialogs and user controls of the DevExp GUI one at a time, sets their properties and
 * checks child controls that the recursive Find helper locates by name. Modal dialogs block the
 * test inside their Show call, so WhenShown is armed first: its timer ticks on the dialog's own
 * message loop, finds the visible form and presses its buttons, which closes the dialog and lets
 * Show return the answer. The constructor puts a fake into the process-wide application static and
 * Dispose clears it, and the Start collection keeps the tests that share this static from running
 * at the same time.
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
using MIRAVEL.Gui.Interface.Common;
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
        /// xUnit creates a new instance for each test, so every test starts with its own fake in
        /// the static, and Dispose sets it back to null when the test ends.
        /// </summary>
        public ViewTests() => MIRAVELApplication.Instance = Fake.Of<IIBAKApplication>();

        public void Dispose() => MIRAVELApplication.Instance = null;

        /// <summary>
        /// Searches the control tree depth first: for each child it yields the child cast to T
        /// (null if it is not a T), then the first match below that child, and keeps the first
        /// non-null element that aMatch accepts. A parent is tested before its descendants and
        /// earlier siblings before later ones, so a button inside a panel is reached through the
        /// panel's recursive result. With no match it returns null.
        /// </summary>
        private static T Find<T>(Control aParent, Func<T, bool> aMatch) where T : Control =>
            aParent.Controls.Cast<Control>().SelectMany(c => new[] { c as T }.Concat(new[] { Find(c, aMatch) })).FirstOrDefault(c => c != null && aMatch(c));

        /// <summary>Runs aAction on the first shown form of type T, from the message loop of the modal dialog.</summary>
        private static void WhenShown<T>(Action<T> aAction) where T : Form
        {
            // A Windows Forms timer raises Tick through the message loop of the thread that
            // created it, including the nested loop a modal dialog runs, so the action runs while
            // the dialog is open and on the thread that owns it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Until a visible form of type T exists, the tick just returns and tries again 100
                // ms later; with T as Form, any visible form matches.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Disposing stops the timer before the action runs, so the action runs once per
                // call.
                timer.Dispose();
                aAction(form);
            };
            // Started before the test calls the blocking Show, so the timer is already running
            // when the modal loop begins.
            timer.Start();
        }

        [Fact]
        public void MessageDialogAsksAndReturnsTheAnswer()
        {
            // The callback only records the caption; the check follows once ShowMessageBox has
            // returned, when the callback must have run.
            string caption = null;
            WhenShown<Form>(form =>
            {
                caption = form.Text;
                Find<Button>(form, b => b.Text == "No").PerformClick();
            });

            // Two dialog namespaces are imported, so the full name fixes which MessageDialog is
            // shown; the call blocks until the No click closes it.
            var answer = new MIRAVEL.Gui.DevExp.Dialogs.MessageDialog().ShowMessageBox("Weiter?", EMessageDialogButtons.YesNo, EMessageDialogType.Question);

            Assert.Equal(EDialogResult.No, answer);
            Assert.Equal(MIRAVEL.Gui.DevExp.resMessageText.MessageDlgCaption_Question, caption);
        }

        [Fact]
        public void NumericInputDialogRefusesValuesBeyondItsLimits()
        {
            // Start values are the opposite of the expected ones, so the checks pass only if the
            // callback ran and wrote both.
            bool okAfter150 = true, okAfter15 = false;
            WhenShown<NumericInputDialog>(dialog =>
            {
                // C clears the initial 42 and the digits make 150, above the upper limit 100, so
                // OK should be disabled; one backspace leaves 15, inside 0 to 100, which enables
                // OK and is the value returned.
                foreach (var key in new[] { "C", "1", "5", "0" }) dialog.PressKey(key);
                okAfter150 = Find<SimpleButton>(dialog, b => b.Name == "btnOK").Enabled;
                dialog.PressKey("<-");
                okAfter15 = Find<SimpleButton>(dialog, b => b.Name == "btnOK").Enabled;
                Find<SimpleButton>(dialog, b => b.Name == "btnOK").PerformClick();
            });
            var data = new DialogData { Label = "Tiefe", InitialValue = "42", InputRestriction = new InputRestriction { LowerLimit = 0, UpperLimit = 100 } };

            using (var dialog = new NumericInputDialog())
            {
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
                // After C, 1, 5, 0 the text is 150; Select(1, 1) marks only the 5, so the
                // backspace removes that character and leaves 10 rather than 15.
                Find<TextEdit>(dialog, t => t.Name == "valueTextEdit").Select(1, 1);
                dialog.PressKey("<-");
                Find<SimpleButton>(dialog, b => b.Name == "btnOK").PerformClick();
            });
            // The upper limit is 200 here, so 150 and the resulting 10 both stay in range and OK
            // can be clicked.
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
                // With one entry the dialog answers without showing itself, so no WhenShown is
                // armed for this call; the second call below shows the list and needs one.
                Assert.Equal("Nur", dialog.ShowModal("Wahl", "Eins", new[] { "Nur" }, (string)null));

                WhenShown<GenericButtonSelectDialogBase>(form =>
                {
                    var grid = Find<DataGridView>(form, g => true);
                    // The row is looked up by the text shown in its first cell instead of assuming
                    // its index in the list.
                    int row = Enumerable.Range(0, grid.RowCount).First(r => Equals(grid[0, r].FormattedValue, "Beta"));
                    grid.CurrentCell = grid[0, row];
                    // OnCellMouseClick is protected, so reflection calls it to raise
                    // CellMouseClick for column 0 of that row with a single left click, as a real
                    // click on the cell would.
                    typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                });
                Assert.Equal("Beta", dialog.ShowModal("Wahl", "Eine wählen", new[] { "Alpha", "Beta", "Gamma" }, (string)null));
            }
        }

        [Fact]
        public void HardwareConfigurationPageShowsTheVideoDevices()
        {
            using (var form = new Form { Width = 800, Height = 600 })
            {
                // The page goes into a form that is shown, because a child control reports Visible
                // as false while its parent form is not visible.
                var page = new ucHardwareConfig { Dock = DockStyle.Fill };
                form.Controls.Add(page);
                form.Show();
                page.VideoHardwareConfig.ViewModel = Fake.Of<IVmVideoHardwareConfig>(new Dictionary<string, object> { ["VideoDevices"] = Fake.Of<IVideoDevices>() });
                page.VideoHardwareConfig.CaptureDevices = new[] { "Karte A", "Karte B" };
                page.VideoHardwareConfig.CurrentCaptureDevice = "Karte B";
                page.VideoHardwareConfig.CaptureDeviceStatus = EDeviceStatus.Failed;
                // The video tab is selected and DoEvents lets the pending messages run, so the
                // combo box on that tab is laid out before it is checked.
                Find<XtraTabControl>(page, t => t.Name == "mainTabControl").SelectedTabPage = Find<XtraTabPage>(page, t => t.Name == "videoTabPage");
                Application.DoEvents();

                var captureDevices = Find<ComboBoxEdit>(page, c => c.Name == "captureDeviceComboBoxEdit");
                Assert.True(captureDevices.Visible);
                Assert.Equal(new object[] { "Karte A", "Karte B" }, captureDevices.Properties.Items.Cast<object>());
                Assert.Equal("Karte B", captureDevices.Text);
            }
        }

        [Fact]
        public void LiftCenterKeepsTheNotPossibleTopPictureWhenTheLiftProcessFollows()
        {
            using (var liftCenter = new MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps.ucLiftCenter())
            {
                // The state is set first and the lift process afterwards; the check is that this
                // later setting still leaves an image on the info label.
                liftCenter.AutomaticCenteringState = Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl.EAutomaticCenteringState.NotPossibleTop;
                liftCenter.AutomaticCenteringLiftProcess = Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl.EAutomaticCenteringLiftProcess.Lower;

                Assert.NotNull(Find<LabelControl>(liftCenter, l => l.Name == "labelControlInfoImage").ImageOptions.Image);
            }
        }

        [Fact]
        public void DpsPackerPopUpLightsTheHoldButtonForHoldAndNoneForNeither()
        {
            using (var popUp = new MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps.ucDpsPackerPopUp())
            {
                var hold = Find<MIRAVEL.Gui.DevExp.Bob.CameraButton>(popUp, b => b.Name == "cameraButtonHold");

                popUp.PackerValveState = Hardware.Interface.Dps.EPressureAirValveState.Hold;
                Assert.True(hold.On);
                popUp.PackerValveState = Hardware.Interface.Dps.EPressureAirValveState.Neither;
                Assert.False(hold.On);
            }
        }

        [Fact]
        public void CameraSpeedometerMovesTheBarToTheOtherEdgeWhenOnlyTheSignChanges()
        {
            using (var speedometer = new MIRAVEL.Gui.DevExp.Bob.CameraSpeedometer())
            {
                var bar = Find<Control>(speedometer, c => c.Name == "panelControl1");

                speedometer.SpeedLeft = 50;
                Assert.Equal(20, bar.Top);   // 16 px standing on y = 36
                speedometer.SpeedLeft = -50;
                Assert.Equal(5, bar.Top);    // the same 16 px hanging from y = 5
            }
        }

        [Fact]
        public void EdeSecondLevelContainerWithoutAPageViewCanBeLeft()
        {
            using (var container = new MIRAVEL.Gui.DevExp.Ede.ucEdeSecondLevelConfigContainer())
            {
                Assert.True(container.CanLeave);
                Assert.True(container.CanClose);
            }
        }

        [Fact]
        public void VideoCounterShowsTheTimeCounterAndTheStorageBarForAll()
        {
            using (var form = new Form { Width = 300, Height = 100 })
            {
                var counter = new MIRAVEL.Gui.DevExp.Video.ucVideoCounter();
                form.Controls.Add(counter);
                form.Show();

                counter.InfoMode = EInfoMode.All;

                Assert.True(Find<Control>(counter, c => c.Name == "lcVideocounter").Visible);
                Assert.True(Find<Control>(counter, c => c.Name == "panelControl1").Visible);
            }
        }

        [Fact]
        public void MiniLiteProConfigTakesNoCameraOrNoTractorJoystick()
        {
            using (var form = new Form { Width = 800, Height = 600 })
            {
                var config = new MIRAVEL.Gui.DevExp.Bob.Device.MiniLitePro.ucMiniLiteProConfig { Dock = DockStyle.Fill };
                form.Controls.Add(config);
                form.Show();
                var first = new JoystickInfo { Name = "Eins", Guid = Guid.NewGuid() };
                var second = new JoystickInfo { Name = "Zwei", Guid = Guid.NewGuid() };
                config.JoystickKraVisible = true;
                // The list begins with null, which the combos offer as the empty entry that the
                // test then picks.
                config.Devices = new List<JoystickInfo> { null, first, second };
                config.CurrentJoystickCamera = first;
                config.CurrentJoystickKra = second;
                // Both joystick parts hold a combo of the same name, so the search first finds the
                // named part and then the combo inside it.
                ComboBoxEdit Combo(string aPart) => Find<ComboBoxEdit>(Find<Control>(config, c => c.Name == aPart), c => c.Name == "comboBoxJoystickDevice");

                // the empty entry chosen for the camera, then for the tractor
                Combo("ucJoystickDeviceConfigCamera").EditValue = null;
                Assert.Null(config.CurrentJoystickCamera);
                Assert.Same(second, config.CurrentJoystickKra);
                Combo("ucJoystickDeviceConfigKra").EditValue = null;
                Assert.Null(config.CurrentJoystickKra);
                Assert.Null(config.CurrentJoystickCamera);
            }
        }

        [Fact]
        public void CameraControlConfigReadsAnEmptyCleaningDurationAsZero()
        {
            using (var config = new MIRAVEL.Gui.DevExp.Bob.ucConfigCameraControl())
            {
                Assert.Equal(0, config.CameraCleaningDuration);
                config.CameraCleaningDuration = 12;
                Assert.Equal(12, config.CameraCleaningDuration);
            }
        }

        [Fact]
        public void TwoLaserDeformationCaptionsTheHeightRowsAsHeightForANonCircularProfile()
        {
            using (var view = new MIRAVEL.Gui.DevExp.Measurement.ucMeasurementDiameter2Laser())
            {
                view.Measurement2LaserUseVersion = MIRAVEL.Gui.Interface.Measurement.EMeasurement2LaserUseVersion.Deformation;
                view.SetShapeType(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Egg303005);

                foreach (var name in new[] { "lci_BSplineDiameter_Width", "lci_BSplineDiameter_Height" })
                {
                    // The layout items are private fields, so they are read by reflection; for
                    // this non-circular shape both the width row and the height row carry the
                    // height caption.
                    var item = (DevExpress.XtraLayout.BaseLayoutItem)typeof(MIRAVEL.Gui.DevExp.Measurement.ucMeasurementDiameter2Laser)
                        .GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                    Assert.Equal(MIRAVEL.Gui.DevExp.Measurement.resMessageText.Measurement_DeformationHeightCaption, item.Text);
                }
            }
        }

        [Fact]
        public void TempomatConfigHidesFasterAndSlowerWhenFirstReportedInactive()
        {
            using (var form = new Form { Width = 400, Height = 200 })
            {
                var tempomat = new MIRAVEL.Gui.DevExp.Bob.ucTempomatConfig();
                form.Controls.Add(tempomat);
                form.Show();

                tempomat.IsTempomatActive = false;

                Assert.False(Find<SimpleButton>(tempomat, b => b.Name == "simpleButtonTempomatFaster").Visible);
                Assert.False(Find<SimpleButton>(tempomat, b => b.Name == "simpleButtonTempomatSlower").Visible);
            }
        }
    }
}
