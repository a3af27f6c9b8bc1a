/*
 * Runs jobs that depend on values held by the device registration and StandInSettings, each in a
 * fresh Shell. One test switches the camera setting, opens profiler recording and reads the Ede
 * unit's toggles. Another fills in the ex-protection dialogs from their Shown handler and then
 * switches protection off from the touch panel. A third toggles AutoCam from the menu and follows
 * the AI camera and the panel button, and two more only require drawing or a joystick press to
 * finish without throwing. The touch panel runs on its own thread, so its controls are read and
 * clicked through Invoke or BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.AiCamera.Stub;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.Dialogs;
using MIRAVEL.Gui.DevExp.Toolbox;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Service.Interface.GrpcAutoCam;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The jobs that rest on what the device stand-ins hold: the crawler's camera from the stand-in's settings, the
    /// ex-protection password its firmware keeps, the AI camera's server.</summary>
    [Collection("Container")]
    public class StandInDeviceJobsTests
    {
        [Fact]
        public void ProfilerRecordingTakesTheOmniCamSetForTheCrawler()
        {
            // The static camera setting is kept and restored in finally, for the same reason as in
            // the recording test.
            ECameraDevices before = StandInSettings.CameraDevice;
            StandInSettings.CameraDevice = ECameraDevices.OmniCamR15;
            try
            {
                using (var shell = new Shell())
                {
                    shell.Click("Measurement/Profiler recording");
                    // past the camera and calibration checks the overlay shows the length counter only
                    Assert.DoesNotContain(string.Format(MIRAVEL.Gui.Measurement.resMessageText.TwoLaser_InvalidCamera, ECameraDevices.OmniCamR15.GetText()), shell.Messages);
                    // After the checks the Ede unit's overlay has SystemDataDate off and
                    // SystemDataLC1 on.
                    Assert.Equal(EEde79Toggle.Off, DeviceRegistration.Devices.Ede.Unit.SystemDataDate);
                    Assert.Equal(EEde79Toggle.On, DeviceRegistration.Devices.Ede.Unit.SystemDataLC1);
                }
            }
            finally
            {
                StandInSettings.CameraDevice = before;
            }
        }

        [Fact]
        public void ExProtectionPasswordIsCheckedChangedAndSwitchesTheProtectionOff()
        {
            using (var shell = new Shell())
            {
                // the dialogs stay open while the test fills them in
                shell.KeepDialogsOpen();
                BobMachine crawler = DeviceRegistration.Devices.Bob.Crawler;
                var config = (ExProtectionConfigDlg)ContainerProvider.GetInstance<IViExProtectionDlg>("ExProtectionConfigDlg");
                var messages = new List<string>();
                // The handler runs once the dialog is showing, so all entries happen while it is
                // open; messages are copied right after the wrong password, so the later assertion
                // sees only what existed at that point.
                config.Shown += (s, e) =>
                {
                    Enter(config, "dxVerySimpleTextbox1", "wrong", "simpleButtonOKPasswort");
                    messages.AddRange(shell.Messages);
                    // The current password comes from StandInSettings; the new one is then typed
                    // into the second box and repeated in the third before OK.
                    Enter(config, "dxVerySimpleTextbox1", StandInSettings.ExProtectionPassword, "simpleButtonOKPasswort");
                    ((DXVerySimpleTextbox)config.Controls.Find("dxVerySimpleTextbox2", true).Single()).EditValue = "new password";
                    Enter(config, "dxVerySimpleTextbox3", "new password", "btnOK");
                };
                shell.Click("Crawler/Ex protection");
                // Waits until the dialog has closed and the copied messages exist.
                Assert.True(Shell.Pump(() => !config.Visible && messages.Count > 0));
                Assert.Equal(new[] { MIRAVEL.Gui.Bob.resMessageText.ExProtectionBadPasswortText }, messages);
                // The crawler keeps the MD5 hash of the new password's UTF-8 bytes, not the text
                // itself.
                Assert.Equal(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("new password")), crawler.HashValue);

                // the touch panel's ex-protection pop-up opens the key dialog; the new password switches the protection off
                var form = shell.OpenTouchPanel();
                var deactivation = ((Control)form.ViewEexProtectionPopUp).Controls.Find("cameraButtonEexDeactivation", true).Single();
                // BeginInvoke queues the click on the panel's thread and returns at once, so the
                // test thread stays free to look for the key dialog the click opens.
                form.BeginInvoke(new MethodInvoker(() => ((PointerEventButton)deactivation.Controls.Find("CameraControlButton", false).Single()).PerformClick()));
                // Application.OpenForms lists the open forms of every thread, so the key dialog is
                // found though another thread shows it.
                Assert.True(Shell.Wait(() => Application.OpenForms.OfType<ExProtectionKeyDlg>().Any(f => f.Visible)));
                var key = Application.OpenForms.OfType<ExProtectionKeyDlg>().Single();
                // The key dialog belongs to the panel's thread, so its field is filled and its
                // button pressed through Invoke there.
                key.Invoke(new MethodInvoker(() => Enter(key, "passwordTextEdit", "new password", "okButton")));
                // EexStatus false means the protection is off; the key dialog must then close as
                // well.
                Assert.True(Shell.Wait(() => !crawler.EexStatus));
                Assert.True(Shell.Wait(() => !key.Visible));
            }
        }

        [Fact]
        public void AutoCamRunsOnTheAiCameraAndStopsOnTheSecondClick()
        {
            using (var shell = new Shell())
            {
                // the touch panel holds the AI control panel; it stays open on its own thread
                var form = shell.OpenTouchPanel();
                var button = (CameraButton)((Control)form.ViewBobAiControl).Controls.Find("cameraButtonAiControlStartStop", true).Single();
                // The button belongs to the panel's thread, so its On state is read there through
                // Invoke.
                bool Lit() => (bool)form.Invoke(new Func<bool>(() => button.On));
                var service = ContainerProvider.GetInstance<IGrpcAutoCamService>();
                AiCameraServer ai = DeviceRegistration.Devices.Bob.Crawler.Camera.Ai;

                // The same menu item starts AutoCam here and stops it below.
                shell.Window.MenuItem("Service/AutoCam start or stop").PerformClick();
                Assert.Equal(EAutoCamStatus.Running, service.AutoDriveStatus);
                // The start is checked on three sides: the service's status, the status the AI
                // camera server reports, and the lit panel button.
                Assert.True(Shell.PumpBeside(form, () => ai.ReportedStatus == EStatusAi.Inspect));   // the program's AI2EVO server took the AI's status
                Assert.True(Shell.Wait(Lit));

                shell.Window.MenuItem("Service/AutoCam start or stop").PerformClick();
                Assert.Equal(EAutoCamStatus.Stopped, service.AutoDriveStatus);
                // Stopping must leave the AI camera idle with no EvoAddress set.
                Assert.True(Shell.PumpBeside(form, () => ai.Status == EStatusAi.Idle && ai.EvoAddress == null));
                Assert.True(Shell.Wait(() => !Lit()));
                // Neither click may have raised a message.
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void TheTouchPanelDrawsTheCrawlerWithAMiniLiteFrameInPlaceOfItsTractor()
        {
            using (var shell = new Shell())
            {
                // the crawler carries a MiniLite frame: its picture takes the tractor's place in the crawler picture
                DeviceRegistration.Devices.Bob.Crawler.GetImplemented<ExtensionKitFeature>().ExtensionKitDevice = EExtensionKitDevices.LicFrame_MiniLite_HD;
                TouchPanelPictureTests.OpenTouchPanel(shell);
            }
        }

        [Fact]
        public void TheVideosJoystickTurnsTheCameraWithAutoRotateOnThoughTheCrawlerHasNoAngleCalculator()
        {
            using (var shell = new Shell())
            {
                var control = shell.Window.CameraCtrl;
                try
                {
                    // the user's choice in the camera control's configuration: joystick, rotation follows the pan direction
                    control.JoystickAutoRotateDirection = true;
                    control.Mode = ECameraCtrlMode.Joystick;
                    var area = shell.Window.VideoPreview.VideoArea;
                    // a press above the video's middle turns the camera up
                    Assert.Null(Record.Exception(() => control.OnMouseLeftDown(new System.Drawing.Point(area.Width / 2, area.Height / 10))));
                }
                finally
                {
                    // Both settings are switched back whether the press throws or not.
                    control.JoystickAutoRotateDirection = false;
                    control.Mode = ECameraCtrlMode.Off;
                }
            }
        }

        /// <summary>
        /// Types aText into the named field of aDialog and presses the named button; the field is
        /// filled as a DXVerySimpleTextbox or else cast to TextEdit, and that cast throws for any
        /// other control type.
        /// </summary>
        private static void Enter(Form aDialog, string aField, string aText, string aButton)
        {
            Control field = aDialog.Controls.Find(aField, true).Single();
            if (field is DXVerySimpleTextbox box) box.EditValue = aText; else ((TextEdit)field).EditValue = aText;
            ((IButtonControl)aDialog.Controls.Find(aButton, true).Single()).PerformClick();
        }
    }
}
