using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.Dialogs;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.Interface.Common;
using Xunit;

namespace MIRAVEL.Tests.App
{
    [Collection("Container")]
    public class LayoutTests
    {
        private static readonly string[] Screens =
        {
            "Crawler/Camera control", "Crawler/Tractor", "Crawler/Tempomat", "Crawler/BP10 buttons", "Crawler/Joystick calibration", "Crawler/Milling",
            "Configuration/Overlay unit", "Configuration/Configuration elements", "Measurement/2-laser", "Calibration/2-laser camera",
            "Calibration/2-laser focus", "Calibration/Tilt", "Calibration/Length counter", "Service/Log", "Service/Console output", "Service/Performance monitor",
            "Configuration/Hardware, DPS, audio and VoIP", "Configuration/Video hardware", "Crawler/Ex protection",
        };

        /// <summary>The buttons of a screen that open its further pages, clicked in turn on the page shown.</summary>
        private static readonly Dictionary<string, string[]> Buttons = new Dictionary<string, string[]>
        {
            ["Configuration/Overlay unit"] = new[] { "ConfigSystemDataSimpleButton", "ConfigPositionSystemData" },
            ["Calibration/2-laser camera"] = new[] { "startMeasurement_simpleButton" },
            ["Calibration/Length counter"] = new[] { "startButton" },
        };

        /// <summary>The view each of these screens shows.</summary>
        private static readonly string[] Views =
        {
            "ucConfigCameraControl", "ucConfigTraktor", "ucTempomatConfig", "ucBp10ButtonPanel", "VerifyJoystickCalibrationDlg", "ucMillingNanoGator",
            "ucEdeMIRAVEL7SecondLevelConfig", "MIRAVELConfigurationDialog", "ucMeasurementDiameter2Laser", "ucCalibration2LaserCamera",
            "ucVerify2LaserFocus", "ucTiltCalibration", "ucLcCalibration", "ViLogDialog", "ConsoleOutputForm", "PerformanceMonitorForm", "ucHardwareConfig",
            "ucAudioConfig", "ucEdeMIRAVEL7SecondLevelOverlays", "ucEdeMIRAVEL7PositionSystemData", "ucTwoLaserProfilerRecording", "ExProtectionConfigDlg", "ExProtectionKeyDlg",
        };

        /// <summary>
        /// Indicators whose bounds the view's code computes from the value they show (a bar of 0 % is empty); the water pump pop-up's
        /// rows, which its code sizes from each other (its indicator row ends 2 px narrower than its list, its emptied flow control row
        /// keeps 1 px under Mono).
        /// </summary>
        private static readonly string[] Indicators =
        {
            "CameraSpeedometer.panelControl1", "CameraSpeedometer.panelControl2", "CameraSpeedometer.panelControlStromLinks", "CameraSpeedometer.panelControlStromRechts",
            "ucCriticalProgressBar.labelControl1", "ucMiravelTrackbar.labelControlMove",
            "ucWaterPumpPopUp.cameraPanelIndicator", "ucWaterPumpPopUp.cameraButtonContainerIndicator", "ucWaterPumpPopUp.cameraPanelFlowControl",
        };

        [Fact]
        public void EachScreenOfTheMenuShowsItsControlsSideBySide()
        {
            using (var shell = new Shell())
            {
                var faults = new List<string>();
                var views = new HashSet<string>();
                var seen = new HashSet<Form> { shell.Window };
                string screen = null;
                Action<Form> check = f => { if (seen.Add(f)) Check(screen, f, faults, views); };
                // Each page shown is checked with each of its tabs selected in turn.
                Action checkPage = () =>
                {
                    Control page = shell.Window.PagesControl.Controls[0].Controls[0];
                    Check(screen, page, faults, views);
                    foreach (TabControl tabs in Descendants(page).OfType<TabControl>().Where(t => t.Visible).ToList())
                    {
                        foreach (TabPage tab in tabs.TabPages.Cast<TabPage>().Where(t => t != tabs.SelectedTab).ToList())
                        {
                            tabs.SelectedTab = tab;
                            Check(screen + " " + tab.Name, page, faults, views);
                        }
                    }
                };
                // Dialogs are checked while they are open (the shell closes them), windows when the menu entry opened them.
                shell.DialogOpen += check;
                foreach (string path in Screens)
                {
                    screen = path;
                    string before = shell.Window.Pages.CurrentPage;
                    shell.Click(path);
                    Shell.Pump(() => !shell.Window.PagesControl.IsScrolling);
                    if (shell.Window.Pages.CurrentPage != before) checkPage();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) check(form);
                    foreach (string button in Buttons.TryGetValue(path, out string[] buttons) ? buttons : new string[0])
                    {
                        screen = path + " " + button;
                        var target = (IButtonControl)shell.Window.PagesControl.Controls.Find(button, true).SingleOrDefault(b => b.Visible);
                        Assert.True(target != null, screen);
                        target.PerformClick();
                        Shell.Pump(() => !shell.Window.PagesControl.IsScrolling);
                        checkPage();
                    }
                }
                // The profiler recording takes an OmniCam: the crawler reports one. Its recording page stands behind the 2-laser
                // measurement, which the stand-in's OmniCam does not take: the page host shows it as it would after a measurement.
                DeviceRegistration.Devices.Bob.Crawler.CameraDevice = ECameraDevices.OmniCamHS;
                screen = "Measurement/Profiler recording";
                shell.Click(screen);
                Shell.Pump(() => !shell.Window.PagesControl.IsScrolling);
                checkPage();
                shell.Window.Pages.ViewModel.DisplayPage(EScrollablePages.TWO_LASER_PROFILER_RECORDING.ToString());
                checkPage();

                // The touch panel's ex-protection pop-up opens the key dialog on the touch panel's thread; it stays open while
                // it is checked.
                var panel = shell.OpenTouchPanel();
                var deactivation = ((Control)panel.ViewEexProtectionPopUp).Controls.Find("cameraButtonEexDeactivation", true).Single();
                panel.BeginInvoke(new MethodInvoker(() => ((PointerEventButton)deactivation.Controls.Find("CameraControlButton", false).Single()).PerformClick()));
                Assert.True(Shell.Wait(() => Application.OpenForms.OfType<ExProtectionKeyDlg>().Any(f => f.Visible)));
                var key = Application.OpenForms.OfType<ExProtectionKeyDlg>().Single();
                key.Invoke(new MethodInvoker(() => { Check("Crawler/Touch panel ex protection", key, faults, views); key.Close(); }));

                Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
                Assert.Empty(Views.Except(views));
            }
        }

        /// <summary>The touch panel's pop-ups the crawler picture's parts open (the stand-in crawler has no tractor extension and no cutter: the tractor's and bracing's pop-ups stay empty).</summary>
        private static readonly string[] PartPopUps = { "ViewLiftPopUp", "ViewObserverCameraPopUp", "ViewFrontCameraPopUp", "ViewCutterCamPopUp", "ViewDpsPackerPopUp", "ViewCameraAdapterPopUp" };

        /// <summary>The touch panel's buttons that open a pop-up of their own.</summary>
        private static readonly string[] PopUpButtons =
        {
            "cameraDropDownButtonTempomat", "cameraDropDownButtonDriveInfoTraktor", "cameraPopUpButtonShutter", "cameraPopUpButtonFokus", "cameraPopUpButtonLight",
            "cameraButtonPipeConnectorPan", "cameraPopUpButtonCoupling", "cameraPopUpButtonJoystickMode", "popUpButtonIntercom", "cameraPopUpButtonSwitchPump",
        };

        /// <summary>Controls the view's code puts over another (the holding current's minus and plus over its row of the drive info's list).</summary>
        private static readonly string[] Overlays = { "ucDriveInfoTraktorPopUp.cameraButtonHoldingMinus", "ucDriveInfoTraktorPopUp.cameraButtonHoldingPlus" };

        [Fact]
        public void EachPopUpAndDropDownOfTheScreensShowsItsControlsSideBySide()
        {
            using (var shell = new Shell())
            {
                var faults = new List<string>();
                var views = new HashSet<string>();
                // The camera bar's focus, light and shutter drop-downs; its joystick sensitivity (its button shows for a crawler with a
                // Gator cutter, which the stand-in has not: its drop-down opened by its button's own click): with "manual"
                // ticked its slider sets the joystick's sensitivity.
                Check("Camera bar focus", DropDown(shell, "dropDownButtonAutoFocusOnOff"), faults, views);
                Check("Camera bar light", DropDown(shell, "LightOnOff_cameraDropDownButton"), faults, views);
                Check("Camera bar shutter", DropDown(shell, "simpleButtonShutterDefault"), faults, views);
                var joystick = DropDown(shell, "buttonJoystickSensivitySettings");
                Check("Camera bar joystick sensitivity", joystick, faults, views);
                var tabs = Descendants(joystick).OfType<TabControl>().Single();
                tabs.SelectedIndex = 1;
                Check("Camera bar joystick sensitivity milling off", joystick, faults, views);
                tabs.SelectedIndex = 0;
                ((DevExpress.XtraEditors.CheckEdit)joystick.Controls.Find("checkEditManJoystickSensivity", true).Single()).Checked = true;
                var slider = (DevExpress.XtraEditors.TrackBarControl)joystick.Controls.Find("ucJoystickSensivityUpDownMillingOn", true).Single().Controls.Find("pointerEventTrackBar", true).Single();
                Assert.True(slider.Enabled);
                slider.Value = 30;
                Assert.Equal(30, MIRAVEL.Hardware.Interface.Bob.JoystickStrategy.JoystickManager.Instance.JoystickSensivityUpDownMillingOn);
                Check("Smart panel date and time", DropDown(shell, "cameraDropDownDateTime"), faults, views);
                Check("Smart panel winch", DropDown(shell, "winch_cameraDropDownButton"), faults, views);

                var panel = shell.OpenTouchPanel();
                Action<string, Func<Control>> open = (aName, aOpen) =>
                {
                    Control popUp = null;
                    panel.Invoke(new MethodInvoker(() => popUp = aOpen()));
                    System.Threading.Thread.Sleep(300);
                    panel.Invoke(new MethodInvoker(() => { Assert.True(popUp.Visible, aName); Check("Crawler/Touch panel " + aName, popUp, faults, views); }));
                };
                // the crawler picture's parts: the picture opens a part's pop-up above the part
                var svg = (Control)panel.ViewBobSvg;
                foreach (string part in PartPopUps)
                {
                    open(part, () =>
                    {
                        var popUp = (ITouchPanelPopUp)typeof(IViBobSvg).GetProperty(part).GetValue(panel.ViewBobSvg);
                        popUp.TogglePopUp(PopUpPositioningStrategyFactory.Instance.CreateSvgPopUpPositioningStrategy(new Point(svg.Left + svg.Width / 2, svg.Top + 500)));
                        return (Control)popUp;
                    });
                }
                foreach (string button in PopUpButtons)
                {
                    open(button, () =>
                    {
                        var popUpButton = (CameraPopUpButton)panel.Controls.Find(button, true).Single();
                        popUpButton.TogglePopUp();
                        return (Control)popUpButton.PopUpMenuPanel;
                    });
                }
                // the ex-protection picture's pop-up: its password button opens the ex-protection dialog
                var eex = (Control)panel.ViewEexProtectionPopUp;
                open("ex protection", () =>
                {
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(eex.Controls.Find("pictureBox1", false).Single(), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                    return panel.Controls.Find("cameraButtonEexPassword", true).Single().Parent.Parent;
                });
                var password = panel.Controls.Find("cameraButtonEexPassword", true).Single();
                panel.BeginInvoke(new MethodInvoker(() => ((PointerEventButton)password.Controls.Find("CameraControlButton", false).Single()).PerformClick()));
                Assert.True(Shell.Wait(() => Application.OpenForms.OfType<ExProtectionConfigDlg>().Any(f => f.Visible)));
                var dialog = Application.OpenForms.OfType<ExProtectionConfigDlg>().Single();
                dialog.Invoke(new MethodInvoker(dialog.Close));
                // the camera head's direction buttons, the roll angle and the right column's panels
                panel.Invoke(new MethodInvoker(() =>
                {
                    foreach (object view in new object[] { panel.ViewBobCameraDirection, panel.ViewRollAngleView, panel.ViewBobIntercom, panel.ViewWaterPump,
                                                           panel.ViewPipeVentilation, panel.ViewBlastWinch, panel.ViewBobExternalWinchControl })
                    {
                        Check("Crawler/Touch panel", (Control)view, faults, views);
                    }
                }));

                Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
                Assert.Empty(new[] { "ucJoystickSensivityControl", "ucJoystickSensivity", "ucDriveInfoTraktorPopUp", "ucTempomatPopUp", "ucLiftPopUp",
                                     "ucObserverCameraPopUp", "ucFrontCameraPopUp", "ucDpsPackerPopUp", "ucCameraAdapterPopUp", "ucCutterCamPopUp", "ucCameraShutterPopUp",
                                     "ucCameraFocusPopUp", "ucCameraLightingPopUp", "ucPipeConnectorPanPopUp", "ucCouplingPopUp", "ucLisyJoystickModePopUp",
                                     "ucIntercomPopUp", "ucWaterPumpPopUp", "ucEexProtectionPopUp", "ucBpControlCameraDirection", "ucBpControlRollAngle" }.Except(views));
            }
        }

        /// <summary>Opens the drop-down of a bar's drop-down button in the main window, as a click on it does; its content.</summary>
        private static Control DropDown(Shell aShell, string aButton)
        {
            var button = aShell.Window.Controls.Find(aButton, true).Single();
            var dropDown = (DevExpress.XtraEditors.DropDownButton)button.Controls.Find("dropDownButton1", true).Single();
            dropDown.PerformClick();
            var container = (DevExpress.XtraBars.PopupControlContainer)dropDown.DropDownControl;
            Assert.True(Shell.Pump(() => container.IsOpen), aButton);
            return container;
        }

        /// <summary>
        /// Each control a view's designer code adds (its fields) and its code leaves shown has a size, lies in its parent's area (the
        /// scrolled area where the parent scrolls) and covers no shown sibling: nothing is piled on or hidden behind another.
        /// </summary>
        private static void Check(string aScreen, Control aRoot, List<string> aFaults, HashSet<string> aViews)
        {
            foreach (Control view in Descendants(aRoot).Prepend(aRoot).Where(c => c.GetType().Assembly.GetName().Name.StartsWith("MIRAVEL")))
            {
                aViews.Add(view.GetType().Name);
                // the bar manager's dock strips are empty while no bar is docked
                foreach (Control control in Fields(view).Where(c => c.Parent != null && c.Parent.Visible && view.Contains(c) && !(c is DevExpress.XtraBars.BarDockControl)))
                {
                    if (!control.Visible || Indicators.Contains(view.GetType().Name + "." + control.Name) || Ancestors(control).Any(LeftOut)) continue;
                    string name = $"{aScreen}: {view.GetType().Name}.{control.Name}";
                    Control parent = control.Parent;
                    Rectangle area = parent is ScrollableControl scrolling && scrolling.AutoScroll ? scrolling.DisplayRectangle : parent.ClientRectangle;
                    if (control.Width <= 0 || control.Height <= 0) aFaults.Add(name + " empty " + control.Bounds);
                    else if (!area.Contains(control.Bounds)) aFaults.Add(name + " " + control.Bounds + " outside " + parent.Name + " " + area);
                    else
                    {
                        Control other = parent.Controls.Cast<Control>().FirstOrDefault(c => c != control && c.Visible && !LeftOut(c) && c.Bounds.IntersectsWith(control.Bounds)
                                                                                            && !Overlays.Contains(view.GetType().Name + "." + control.Name) && !Overlays.Contains(view.GetType().Name + "." + c.Name));
                        if (other != null) aFaults.Add(name + " " + control.Bounds + " covers " + other.Name + " " + other.Bounds);
                    }
                }
            }
        }

        /// <summary>An element a camera button container does not show as a camera button: the container leaves it out of its rows.</summary>
        private static bool LeftOut(Control aControl) => aControl.Parent is CameraButtonContainer && aControl is ICameraButtonContainerElement element && !element.CameraButtonVisible;

        private static IEnumerable<Control> Ancestors(Control aControl)
        {
            for (Control c = aControl; c != null; c = c.Parent) yield return c;
        }

        private static IEnumerable<Control> Descendants(Control aControl) => aControl.Controls.Cast<Control>().SelectMany(c => Descendants(c).Prepend(c));

        private static IEnumerable<Control> Fields(Control aView)
        {
            for (Type type = aView.GetType(); type != null && type.Assembly.GetName().Name.StartsWith("MIRAVEL"); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).Where(f => typeof(Control).IsAssignableFrom(f.FieldType)))
                {
                    if (field.GetValue(aView) is Control control) yield return control;
                }
            }
        }

        [Fact]
        public void MillingScreenFollowsAnEmergencyStopOfACrawlerWithoutCutterMotor()
        {
            using (var shell = new Shell())
            {
                // The stand-in crawler has no cutter motor: the stop and its release lock and free the milling controls.
                shell.Click("Crawler/Milling");
                var motor = shell.Window.Controls.Find("btnMotorOnOff", true).Single();
                var crawler = DeviceRegistration.Devices.Bob.Crawler;
                try
                {
                    crawler.EmergencyStop = true;
                    Assert.False(motor.Enabled);
                }
                finally
                {
                    crawler.EmergencyStop = false;
                }
                Assert.True(motor.Enabled);
            }
        }
    }
}
