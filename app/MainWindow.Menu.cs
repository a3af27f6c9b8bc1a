/*
 * Builds the main window's menu from a table of "Menu/Item" paths paired with actions, and runs
 * every click through one handler that logs and shows any exception. The actions resolve
 * controllers, view models and views from the container, wire view and view model to each other,
 * and then show them as a page in the Overview host, as an embedded control in the video preview,
 * or in a separate window. A few controllers (hardware configuration, profiler recording and
 * profiler) are created on first use and kept in fields, so later clicks reuse them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Config;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Config;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Facade.Measurement;
using MIRAVEL.Gui.Bob;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Console;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Log;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Service.Interface.ApplicationEvents;
using MIRAVEL.Service.Interface.Driver;
using MIRAVEL.Service.Interface.GrpcAutoCam;
using MIRAVEL.Service.Interface;
using MIRAVEL.Service.Interface.MediaBurn;
using MIRAVEL.Service.MediaBurn;
using MIRAVEL.Gui.Interface;

namespace MIRAVEL
{
    /// <summary>
    /// The menu of the main window: each entry calls a job's own entry (controllers of MIRAVEL.Facade, view models and
    /// creators of MIRAVEL.Gui, dialogs of MIRAVEL.Gui.DevExp, services of MIRAVEL.Service) the way the program does.
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// Each path must contain exactly one slash: BuildMenu splits it into menu and item, and
        /// MenuItem looks items up by the full path, so paths must also be unique. Because the
        /// property is expression-bodied, a new array and new delegates are created on every
        /// access.
        /// </summary>
        private (string Path, Action Job)[] Jobs => new (string, Action)[]
        {
            ("Crawler/Touch panel", ShowTouchPanel),
            ("Crawler/Camera bar right or bottom", () => CameraCtrl.SetPostitionCameraControlButtons(VideoPreview.PositionCameraCtrlButtons == DockStyle.Right ? DockStyle.Bottom : DockStyle.Right)),
            ("Crawler/Camera control", ShowCameraControlConfiguration),
            ("Crawler/Camera position", ShowCameraPositionControl),
            ("Crawler/Tractor", ShowTractorConfiguration),
            ("Crawler/Tempomat", ShowTempomatConfiguration),
            ("Crawler/BP10 buttons", ShowBp10ButtonConfiguration),
            ("Crawler/Joystick calibration", () => ContainerProvider.GetInstance<IVerifyJoystickCalibration>().StartVerifyCalibration()),
            ("Crawler/Ex protection", () => ContainerProvider.Container.GetInstance<IVmBobExtentionForExProtection>(new object[] { Crawler }).ShowDialogConfigExProtection(this)),
            ("Crawler/Milling", () => Co<ICoMilling>().Start()),
            ("Configuration/Hardware, DPS, audio and VoIP", ShowHardwareConfiguration),
            ("Configuration/Video hardware", () => { ShowHardwareConfiguration(); HardwareConfiguration.ShowCaptureDeviceConfigDialog(); }),
            ("Configuration/Overlay unit", ShowOverlayUnitConfiguration),
            ("Configuration/Configuration elements", () => new CoConfiguration(ConfigurationManager.Instance).ShowConfigurationElements()),
            ("Measurement/Diameter", StartDiameterMeasurement),
            ("Measurement/Deformation", StartDeformationMeasurement),
            ("Measurement/Damage", StartDamageMeasurement),
            ("Measurement/2-laser", () => Co<ICoTwoLaserProfilerRecording2>().Start2LaserDnMeasurement()),
            ("Measurement/Profiler recording", StartProfilerRecording),
            ("Calibration/2-laser camera", () => Co<ICoCalibration2LaserCamera>().Start()),
            ("Calibration/2-laser focus", () => { var co = Co<ICoCalibration2LaserCamera>(); co.Start(); co.StartVerify2LaserFocus(); }),
            ("Calibration/Tilt", () => Co<ICoTiltCalibration>().Start()),
            ("Calibration/Length counter", () => Co<ICoLcCalibration>().Start()),
            ("Service/Log", () => ContainerProvider.GetInstance<IVmLogDialogBuilder>().BuildVmLogDialog().Show()),
            ("Service/Console output", () => ContainerProvider.GetInstance<IConsoleOutput>().Show(this)),
            ("Service/Performance monitor", () => ContainerProvider.GetInstance<IPerformanceMonitor>().Show()),
            ("Service/AutoCam start or stop", StartOrStopAutoCam),
            ("Service/Burn data folder to disc", BurnDataFolder),
            ("Service/Drivers", ShowDrivers),
            ("Service/Export system data as CSV", ExportSystemDataAsCsv),
        };

        /// <summary>
        /// Created by HardwareConfiguration on first access.
        /// </summary>
        private CoConfigHardware m_HardwareConfiguration;

        /// <summary>
        /// Created on the first profiler recording and reused on later ones.
        /// </summary>
        private CoTwoLaserProfilerRecording m_ProfilerRecording;

        /// <summary>
        /// Built around m_ProfilerRecording on the first profiler recording.
        /// </summary>
        private CoProfiler m_Profiler;

        /// <summary>
        /// Creates the controller with the window's Overview on first access; every later call
        /// returns the same instance.
        /// </summary>
        public CoConfigHardware HardwareConfiguration => m_HardwareConfiguration ?? (m_HardwareConfiguration = new CoConfigHardware { CoOverview = Overview });

        /// <summary>
        /// Resolved from the container by name on every access.
        /// </summary>
        private static IServiceSystemData SystemData => ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");

        /// <summary>
        /// Null when the BopDevice is not an IBP2Base, because "as" returns null instead of
        /// throwing.
        /// </summary>
        private static IBP2Base Crawler => SystemData.BopDevice as IBP2Base;

        private static IScrollablePageRegistry Registry => ContainerProvider.GetInstance<IScrollablePageRegistry>("ScrollablePageRegistry");

        /// <summary>
        /// Searches only the items one level below the top menus. Single throws when no item, or
        /// more than one, carries the path, so this works only after BuildMenu has tagged the
        /// items.
        /// </summary>
        public ToolStripMenuItem MenuItem(string aPath) =>
            MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => (string)i.Tag == aPath);

        /// <summary>
        /// A top menu is created the first time its name appears and is reused afterwards, so menus
        /// appear in the order of their first job and items keep the order of Jobs.
        /// </summary>
        private void BuildMenu()
        {
            MainMenuStrip = new MenuStrip { Dock = DockStyle.Top };
            foreach ((string path, Action job) in Jobs)
            {
                // parts[0] names the menu and parts[1] the item.
                string[] parts = path.Split('/');
                var menu = MainMenuStrip.Items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Text == parts[0])
                           ?? (ToolStripMenuItem)MainMenuStrip.Items.Add(parts[0]);
                // The handler captures this iteration's path and job, so each item runs only its
                // own job.
                var item = (ToolStripMenuItem)menu.DropDownItems.Add(parts[1], null, (s, e) => Run(path, job));
                item.Tag = path;
            }
            Controls.Add(MainMenuStrip);
        }

        /// <summary>
        /// An exception from a job is logged under its path and shown in an error box, so it does
        /// not propagate out of the click handler.
        /// </summary>
        private void Run(string aPath, Action aJob)
        {
            try
            {
                aJob();
            }
            catch (Exception ex)
            {
                LOG.Error(aPath, ex);
                MessageDialog.Instance.ShowMessageBox(aPath + ": " + ex.Message, EMessageDialogType.Error);
            }
        }

        private static void ShowTouchPanel()
        {
            IBpControlFormCreator creator = ContainerProvider.GetInstance<IBpControlFormCreator>();
            // Initialize is called before the form is created and shown in its thread.
            creator.Initialize();
            creator.CreateAndShowTheFormInThread();
        }

        public void ShowHardwareConfiguration() => HardwareConfiguration.ShowConfigurationDialog(false);

        public void ShowOverlayUnitConfiguration()
        {
            ICoEdeConfigSecondLevel controller = Co<ICoEdeConfigSecondLevel>();
            // The dialog opens only when the settings could be read from the current device;
            // otherwise the click shows nothing.
            if (controller.GetSecondLevelConfigFromCurrentEdeDevice())
            {
                controller.ShowConfigurationDialog();
            }
        }

        public void ShowCameraControlConfiguration()
        {
            // The view is created once and kept on the view model, so later calls reuse the same
            // control.
            if (CameraCtrl.ViewConfig == null)
            {
                CameraCtrl.ViewConfig = new ucConfigCameraControl { ViewModel = CameraCtrl };
            }
            ShowPage(EScrollablePages.ConfigCameraControl, (IScrollablePage)CameraCtrl.ViewConfig, EScrollablePagesStates.ConfigurationCameraControl);
        }

        /// <summary>
        /// The overlay with the camera head's preset positions over the live video (in place of the preview's other
        /// embedded control).
        /// </summary>
        public void ShowCameraPositionControl()
        {
            IViCameraPositionCtrl view = ContainerProvider.GetInstance<IViCameraPositionCtrl>();
            var viewModel = (VmCameraPositionCtrl)ContainerProvider.GetInstance<IVmCameraPositionCtrl>();
            // View and view model point to each other before Initialize runs.
            view.ViewModel = viewModel;
            viewModel.View = view;
            viewModel.Initialize();
            // The current embedded control is hidden before the new view replaces it and is shown.
            VideoPreview.HideEmbeddedControl();
            VideoPreview.EmbeddedControl = view;
            VideoPreview.ShowEmbeddedControl();
        }

        public void ShowTractorConfiguration()
        {
            IVmConfigTraktor viewModel = ContainerProvider.GetInstance<IVmConfigTraktor>();
            IViConfigTraktor view = ContainerProvider.GetInstance<IViConfigTraktor>();
            view.ViewModel = viewModel;
            viewModel.View = view;
            // The view model receives the page host before Initialize.
            viewModel.CoOverviewScrollableControl = Overview;
            viewModel.Initialize();
            ShowPage(EScrollablePages.ConfigurationTraktor, (IScrollablePage)view, EScrollablePagesStates.ConfigurationTraktorState);
        }

        public void ShowBp10ButtonConfiguration()
        {
            // The page works on the one panel "Bp10ButtonPanel": it gets the crawler its commands act on and the view their
            // state shows on (the first time it builds the commands and loads the saved pattern).
            ContainerProvider.GetInstance<IBp10ButtonPanel>("Bp10ButtonPanel").Initialize(Crawler, SmartPanel);
            // A new view model and view are resolved on every click, but ShowPage registers only
            // the first view for this page.
            IVmConfigBp10ButtonPanel viewModel = ContainerProvider.GetInstance<IVmConfigBp10ButtonPanel>();
            IViConfigBp10ButtonPanel view = ContainerProvider.GetInstance<IViConfigBp10ButtonPanel>();
            view.ViewModel = viewModel;
            viewModel.View = view;
            viewModel.Initialize();
            ShowPage(EScrollablePages.ConfigurationBp10ButtonPanel, (IScrollablePage)view, EScrollablePagesStates.ConfigurationBp10ButtonPanel);
        }

        private void ShowPage(EScrollablePages aPage, IScrollablePage aView, EScrollablePagesStates aState)
        {
            // The view is registered under the page's enum name only once; views passed on later
            // calls are not registered, so the first one stays. Loading the state then opens the
            // page.
            if (!Registry.IsRegistered(aPage.ToString()))
            {
                Registry.RegisterScrollablePage(aPage.ToString(), aView);
            }
            Overview.LoadScrollablePagesState(aState);
        }

        /// <summary>
        /// The cruise control settings of the crawler in a window of their own.
        /// </summary>
        public void ShowTempomatConfiguration()
        {
            IVmConfigTempomat viewModel = ContainerProvider.GetInstance<IVmConfigTempomat>();
            var view = new ucTempomatConfig { Dock = DockStyle.Fill };
            // The window title comes from the menu item's text, and the client area matches the
            // control's own size.
            var form = new Form { Text = MenuItem("Crawler/Tempomat").Text, Name = "TempomatConfiguration", ClientSize = new Size(view.Width, view.Height), StartPosition = FormStartPosition.CenterParent };
            form.Controls.Add(view);
            viewModel.View = view;
            viewModel.Device = Crawler;
            // The device is detached when the window closes. Show(this) makes the main window its
            // owner without blocking the caller.
            form.FormClosed += (s, e) => viewModel.Device = null;
            form.Show(this);
        }

        /// <summary>
        /// The profiler recording runs through the program's one recording controller and its profiler controller.
        /// </summary>
        public void StartProfilerRecording()
        {
            var recording = Co<ICoTwoLaserProfilerRecording2>();
            // Both controllers are created on the first call and handed in again on later ones;
            // the profiler controller is built on the recording controller.
            recording.Controller = m_ProfilerRecording ?? (m_ProfilerRecording = new CoTwoLaserProfilerRecording());
            recording.CoProfiler = m_Profiler ?? (m_Profiler = new CoProfiler(m_ProfilerRecording) { CoOverview = Overview });
            recording.Start();
        }

        /// <summary>
        /// The out result is discarded.
        /// </summary>
        public void StartDiameterMeasurement() => Co<ICoMeasurementDiameter>().Start(out bool _);

        /// <summary>
        /// Both out results are discarded.
        /// </summary>
        public void StartDeformationMeasurement() => Co<ICoMeasurementDeformation>().Start(out var _, out bool _);

        /// <summary>
        /// Without an inspection open no diameter, material or overlay is at hand.
        /// </summary>
        public void StartDamageMeasurement() => Co<ICoMeasurementDamage>().Start(false, aInspection => null, aInspection => null,
            () => (int?)ConfigurationManager.Instance.GetValue(ConfigurationManager.Keys.MeasurementDiameter.DecimalPlace, null) ?? 0, () => { });

        /// <summary>
        /// The answer to the AI control's start/stop click: the AutoCam service starts or stops automatic driving.
        /// </summary>
        private void StartOrStopAutoCam()
        {
            IGrpcAutoCamService service = ContainerProvider.GetInstance<IGrpcAutoCamService>();
            // A running service is stopped and the stop event is raised, without starting again.
            if (service.AutoDriveStatus == EAutoCamStatus.Running)
            {
                service.Stop();
                m_EventManager.RaiseEvent(EIBAKApplicationEvent.AutoDriveInspection_Stop);
                return;
            }
            // Init runs only from the Undefinied status, so a stopped service starts again without
            // re-initialization.
            if (service.AutoDriveStatus == EAutoCamStatus.Undefinied)
            {
                service.Init();
            }
            // The start event is raised only when Start reports Running.
            if (service.Start() == EAutoCamStatus.Running)
            {
                m_EventManager.RaiseEvent(EIBAKApplicationEvent.AutoDriveInspection_Start);
            }
        }

        private void BurnDataFolder()
        {
            // Each click uses a new service. All six failure events share one handler, which uses
            // BeginInvoke to post the same message to the window's thread.
            var service = new MediumBurnService();
            MediumBurnServiceHandler failed = (s, e) => BeginInvoke((Action)(() => MessageDialog.Instance.ShowMessageBox("No disc recorder can burn the data folder.", EMessageDialogType.Error)));
            service.RecorderNotSupported += failed;
            service.MediumNotSupported += failed;
            service.WritingFailed += failed;
            service.COMError += failed;
            service.DiscNotEmpty += failed;
            service.FileSystemCreateError += failed;
            // Logs "ok" when the completion event carries no error, and the error's message
            // otherwise.
            service.AfterBurnComplete += (s, e) => LOG.Info("Burn complete: " + (e.Error?.Message ?? "ok"));
            service.BurnDirectoryAsync(MIRAVELApplication.Instance.DataPath, "MIRAVEL");
        }

        private void ShowDrivers()
        {
            IDriverService drivers = ContainerProvider.GetInstance<IDriverService>();
            // One line per device type (Bob, Camera, Dongle), each giving its status and whether
            // its driver is available.
            MessageDialog.Instance.ShowMessageBox(string.Join(Environment.NewLine, new[] { EDeviceType.Bob, EDeviceType.Camera, EDeviceType.Dongle }
                .Select(d => $"{d}: {drivers.GetDeviceStatus(d)}, driver {(drivers.IsDriverAvailable(d) ? "available" : "not available")}")), EMessageDialogType.information);
        }

        /// <summary>
        /// The crawler's current system values, one "name;value" line each, written where the user chooses.
        /// </summary>
        private static void ExportSystemDataAsCsv()
        {
            // Resolved once and captured, so the callback writes values from this one service
            // instance when the export calls it.
            IServiceSystemData data = SystemData;
            ContainerProvider.GetInstance<ICsvManager>().AdHocCsvExport("SystemData", aFile =>
            {
                // Writes five "name;value" lines with no header line, then returns true to the
                // export.
                File.WriteAllLines(aFile, new[] { "Tilt;" + data.DigTilt, "Temperature;" + data.Temperature, "LiftHeight;" + data.LiftHeight, "PhotoCounter;" + data.PhotoCounter, "VideoCounter;" + data.VideoCounter });
                return true;
            }, ConfigurationManager.Keys.Profilanalyse.CsvFilePath);
        }
    }
}
