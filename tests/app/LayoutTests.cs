using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.Dialogs;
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

        /// <summary>Indicators whose bounds the view's code computes from the value they show (a bar of 0 % is empty).</summary>
        private static readonly string[] Indicators =
        {
            "CameraSpeedometer.panelControl1", "CameraSpeedometer.panelControl2", "CameraSpeedometer.panelControlStromLinks", "CameraSpeedometer.panelControlStromRechts",
            "ucCriticalProgressBar.labelControl1", "ucMiravelTrackbar.labelControlMove",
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
                ((Timer)typeof(Shell).GetField("m_DialogCloser", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shell)).Stop();
                shell.Click("Crawler/Touch panel");
                Assert.True(Shell.Pump(() => Application.OpenForms.OfType<BpControlForm>().Any(f => f.Visible)));
                var panel = Application.OpenForms.OfType<BpControlForm>().Single();
                var deactivation = ((Control)panel.ViewEexProtectionPopUp).Controls.Find("cameraButtonEexDeactivation", true).Single();
                panel.BeginInvoke(new MethodInvoker(() => ((PointerEventButton)deactivation.Controls.Find("CameraControlButton", false).Single()).PerformClick()));
                Assert.True(Shell.Pump(() => Application.OpenForms.OfType<ExProtectionKeyDlg>().Any(f => f.Visible)));
                var key = Application.OpenForms.OfType<ExProtectionKeyDlg>().Single();
                key.Invoke(new MethodInvoker(() => { Check("Crawler/Touch panel ex protection", key, faults, views); key.Close(); }));

                Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
                Assert.Empty(Views.Except(views));
            }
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
                    if (!control.Visible || Indicators.Contains(view.GetType().Name + "." + control.Name)) continue;
                    string name = $"{aScreen}: {view.GetType().Name}.{control.Name}";
                    Control parent = control.Parent;
                    Rectangle area = parent is ScrollableControl scrolling && scrolling.AutoScroll ? scrolling.DisplayRectangle : parent.ClientRectangle;
                    if (control.Width <= 0 || control.Height <= 0) aFaults.Add(name + " empty " + control.Bounds);
                    else if (!area.Contains(control.Bounds)) aFaults.Add(name + " " + control.Bounds + " outside " + parent.Name + " " + area);
                    else
                    {
                        Control other = parent.Controls.Cast<Control>().FirstOrDefault(c => c != control && c.Visible && c.Bounds.IntersectsWith(control.Bounds));
                        if (other != null) aFaults.Add(name + " " + control.Bounds + " covers " + other.Name + " " + other.Bounds);
                    }
                }
            }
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
    }
}
