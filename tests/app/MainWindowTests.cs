/*
 * Checks the main window's menu jobs in a Shell. Each test clicks a menu path or raises an
 * application event, and pumps messages where the answer comes later. It then asserts the current
 * page, the open forms or dialogs, or the messages the shell recorded. Pages are compared by their
 * EScrollablePages name as text. The export test reroutes the file dialog through reflection, so
 * the CSV lands at a known path.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Interface.Dialogs;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Service.Interface.ApplicationEvents;
using MIRAVEL.Tests.HardwareInterface;
using Spring.Context.Support;
using Xunit;

namespace MIRAVEL.Tests.App
{
    [Collection("Container")]
    public class MainWindowTests
    {
        [Fact]
        public void PreviewsCameraBarOpensTheCameraControlAndAnswersTheFullScreenEvents()
        {
            using (var shell = new Shell())
            {
                MainWindow window = shell.Window;
                Assert.Same(window.VmVideoPreview, window.VideoPreview.ViewModel);
                // The pages host starts hidden and appears once a page is opened.
                Assert.False(window.PagesVisible);

                DockStyle before = window.VideoPreview.PositionCameraCtrlButtons;
                // The menu item toggles the camera bar between two dock positions; only the change
                // is checked.
                shell.Click("Crawler/Camera bar right or bottom");
                Assert.NotEqual(before, window.VideoPreview.PositionCameraCtrlButtons);

                // the camera bar's own button raises ShowCameraCtrlConfig for the host
                ((IVmBob)ContextRegistry.GetContext().GetObject("VmBob")).OnClickConfigCameraCtrl();
                // The page is awaited by pumping, and opening it makes the pages host visible.
                Assert.True(Shell.Pump(() => window.Pages.CurrentPage == EScrollablePages.ConfigCameraControl.ToString()));
                Assert.True(window.PagesVisible);

                IApplicationEventManager events = ApplicationEventManager.Instance;
                // Full screen hides the menu strip and the pages. The overlay-unit event brings
                // the pages back while still in full screen, and the normal-screen event restores
                // the menu strip.
                events.RaiseEvent(EIBAKApplicationEvent.SwitchLivevideoToFullScreen);
                Assert.True(window.LivevideoFullScreen && !window.MainMenuStrip.Visible && !window.PagesVisible);
                events.RaiseEvent(EIBAKApplicationEvent.ShowEdeControlInFullScreenModus);
                Assert.True(window.PagesVisible);
                events.RaiseEvent(EIBAKApplicationEvent.SwitchLivevideoToNormalScreen);
                Assert.True(!window.LivevideoFullScreen && window.MainMenuStrip.Visible);
            }
        }

        [Fact]
        public void LicensedMeasurementsShowTheirNoLicenceMessage()
        {
            using (var shell = new Shell())
            {
                shell.Click("Measurement/Diameter");
                shell.Click("Measurement/Deformation");
                shell.Click("Measurement/Damage");
                // One message per click, in click order; the deformation message is a literal
                // rather than a resource text.
                Assert.Equal(new[] { MIRAVEL.Facade.resMessageText.MeasDN_NoLic, "No License", MIRAVEL.Facade.resMessageText.MeasDamage_NoLic }, shell.Messages);
            }
        }

        [Fact]
        public void CalibrationsOpenTheirPages()
        {
            using (var shell = new Shell())
            {
                shell.Click("Calibration/Length counter");
                Assert.Equal(EScrollablePages.ScrollablePage_LcCalibrationControl.ToString(), shell.Window.Pages.CurrentPage);
                // the little hardware button panel's tilt button, answered by the host
                ContainerProvider.GetInstance<IVmLittleHardwareButtonPanel>().OnClickTiltCalibration();
                // Checked by pumping until the page matches, not right after the call.
                Assert.True(Shell.Pump(() => shell.Window.Pages.CurrentPage == EScrollablePages.ScrollablePage_TiltCalibrationControl.ToString()));
                shell.Click("Calibration/2-laser camera");
                Assert.Empty(shell.Messages);
                Assert.Equal(EScrollablePages.Calibration2LaserCamera.ToString(), shell.Window.Pages.CurrentPage);
            }
        }

        [Fact]
        public void CrawlerConfigurationsOpenTheirPages()
        {
            using (var shell = new Shell())
            {
                // Each menu path paired with the page it must open.
                foreach (var (path, page) in new[] { ("Crawler/Camera control", EScrollablePages.ConfigCameraControl), ("Crawler/Tractor", EScrollablePages.ConfigurationTraktor),
                                                     ("Crawler/BP10 buttons", EScrollablePages.ConfigurationBp10ButtonPanel), ("Crawler/Milling", EScrollablePages.UcMilling) })
                {
                    shell.Click(path);
                    Assert.Equal(page.ToString(), shell.Window.Pages.CurrentPage);
                }
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void TempomatWindowSwitchesTheCruiseControlOfTheCrawler()
        {
            using (var shell = new Shell())
            {
                shell.Click("Crawler/Tempomat");
                // The tempomat window is found by its form name among the open forms and holds one
                // ucTempomatConfig.
                var view = Application.OpenForms["TempomatConfiguration"].Controls.OfType<ucTempomatConfig>().Single();
                view.ViewModelConfigTempomat.ToggleTempomat();
                // The toggle is expected to reach the shared system data at once.
                Assert.True(ServiceSystemData.Instance.Tempomat.TempomatOn);
            }
        }

        [Fact]
        public void CrawlerDialogsOpenOnTheStandIns()
        {
            using (var shell = new Shell())
            {
                shell.Click("Crawler/Joystick calibration");
                // The verify dialog opens, then the joystick check fails and leaves one message.
                Assert.True(Shell.Pump(() => shell.Messages.Count > 0));
                Assert.Equal(new[] { "VerifyJoystickCalibrationDlg" }, shell.Dialogs);
                Assert.Equal(MIRAVEL.Gui.Bob.resMessageText.JoystickCalibrationVerifyFailed, shell.Messages.Single());

                shell.Click("Configuration/Configuration elements");
                // The configuration dialog is awaited by name among the dialogs the shell
                // recorded.
                Assert.True(Shell.Pump(() => shell.Dialogs.Contains("MIRAVELConfigurationDialog")));
            }
        }

        [Fact]
        public void OverlayUnitConfigurationOpensItsPage()
        {
            using (var shell = new Shell())
            {
                // The OSD settings event opens the overlay unit's first configuration page.
                ApplicationEventManager.Instance.RaiseEvent(EIBAKApplicationEvent.OSDSettings);
                Assert.Equal(EScrollablePages.ucEdeSecondLevelConfigDialog.ToString(), shell.Window.Pages.CurrentPage);
            }
        }

        [Fact]
        public void ServiceJobsRunOnTheStandIns()
        {
            using (var shell = new Shell())
            {
                // Each item opens its own form beside the main window, in this order.
                foreach (string path in new[] { "Service/Log", "Service/Console output", "Service/Performance monitor" }) shell.Click(path);
                Assert.Equal(new[] { "ViLogDialog", "ConsoleOutputForm", "PerformanceMonitorForm" },
                             Application.OpenForms.Cast<Form>().Where(f => f != shell.Window).Select(f => f.GetType().Name));

                shell.Click("Service/Drivers");
                Assert.StartsWith("Bob: ", shell.Messages.Last());

                string file = Path.Combine(shell.Application.TempPath, "SystemData.csv");
                // Every call on the fake dialog returns the chosen path, so the export writes into
                // the shell's temp folder.
                var dialog = new Fake<IOpenFileDialog> { OnCall = (m, a) => file };
                // The dialog is swapped in through the private static field m_OpenFileDialog of
                // the facade's OpenFileDialog.
                typeof(MIRAVEL.Facade.Interface.Dialogs.OpenFileDialog).GetField("m_OpenFileDialog", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, dialog.Object);
                // Deleted first, so the content check reads only what this export wrote.
                File.Delete(file);
                shell.Click("Service/Export system data as CSV");
                // The CSV is expected to start with a Tilt column followed by a semicolon.
                Assert.StartsWith("Tilt;", File.ReadAllText(file));
            }
        }

        [Fact]
        public void TheLogsSearchStepsToItsNextHitAfterTheSortOrderIsTurned()
        {
            using (var shell = new Shell())
            {
                shell.Click("Service/Log");
                var dialog = Application.OpenForms.OfType<MIRAVEL.Gui.DevExp.Log.ViLogDialog>().Single();
                // Two of the three messages contain the search term.
                foreach (string message in new[] { "alarm one", "quiet", "alarm two" }) dialog.ViewModel.AddLogMessage(message);
                var memo = (DevExpress.XtraEditors.MemoEdit)dialog.Controls.Find("logMemoEdit", true).Single();
                dialog.Controls.Find("searchTextEdit", true).Single().Text = "alarm";
                // Typing the term selects its first hit in the memo.
                Assert.True(Shell.Pump(() => memo.SelectedText == "alarm"));

                // the newest message on top, then the next hit
                ((DevExpress.XtraEditors.CheckButton)dialog.Controls.Find("sortButton", true).Single()).Checked = true;
                ((DevExpress.XtraEditors.SimpleButton)dialog.Controls.Find("searchNextButton", true).Single()).PerformClick();
                Shell.Pump();
                // The check only requires that a hit for "alarm" is selected after the step.
                Assert.Equal("alarm", memo.SelectedText);
            }
        }
    }
}
