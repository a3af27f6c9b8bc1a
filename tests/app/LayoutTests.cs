using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
            "Configuration/Hardware, DPS, audio and VoIP", "Configuration/Video hardware",
        };

        /// <summary>The view each of these screens shows.</summary>
        private static readonly string[] Views =
        {
            "ucConfigCameraControl", "ucConfigTraktor", "ucTempomatConfig", "ucBp10ButtonPanel", "VerifyJoystickCalibrationDlg", "ucMillingNanoGator",
            "ucEdeMIRAVEL7SecondLevelConfig", "MIRAVELConfigurationDialog", "ucMeasurementDiameter2Laser", "ucCalibration2LaserCamera",
            "ucVerify2LaserFocus", "ucTiltCalibration", "ucLcCalibration", "ViLogDialog", "ConsoleOutputForm", "PerformanceMonitorForm", "ucHardwareConfig",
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
                // Dialogs are checked while they are open (the shell closes them), windows when the menu entry opened them.
                shell.DialogOpen += check;
                foreach (string path in Screens)
                {
                    screen = path;
                    string before = shell.Window.Pages.CurrentPage;
                    shell.Click(path);
                    Shell.Pump(() => !shell.Window.PagesControl.IsScrolling);
                    if (shell.Window.Pages.CurrentPage != before) Check(path, shell.Window.PagesControl.Controls[0].Controls[0], faults, views);
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) check(form);
                }
                Assert.Empty(faults);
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
