using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTab;
using log4net;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade;
using MIRAVEL.Facade.Overview;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Bob;
using MIRAVEL.Gui.DevExp.Common.ScrollablePagesControl;
using MIRAVEL.Gui.DevExp.Ede;
using MIRAVEL.Gui.DevExp.Video;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Service.Interface.ApplicationEvents;
using Spring.Context.Support;

namespace MIRAVEL
{
    /// <summary>
    /// The program's main window, the shell the modules were written for: the live video preview with its
    /// camera bar, the scrollable page host beside it (shown while a page state is open), the menu to each
    /// job (MainWindow.Menu.cs), and the answers to the application events the modules raise for the host.
    /// It is the tab-page host of the measurement, calibration and overlay-unit controllers: the page they hand
    /// over shows on a tab beside the live video's, their result and recording images go to the picture folder.
    /// </summary>
    public partial class MainWindow : Form, IHandledSynchronizable, ICoTabPageControl, ICoMeasurementRecording
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const int PAGES_WIDTH = 420;

        /// <summary>
        /// The properties through which the controllers of MIRAVEL.Facade reach their tab-page host.
        /// </summary>
        private static readonly string[] TAB_PAGE_HOSTS = { "UseCaseCalibration2LaserCamera", "CoScrollableControl", "ConfigUseCase",
            "UseCaseMeasurmentDiameter", "UseCaseMeasurmentDeformation", "UseCaseMeasurmentDamage" };

        private readonly SplitContainer m_Split = new SplitContainer { Dock = DockStyle.Fill, Panel1Collapsed = true, SplitterDistance = PAGES_WIDTH };
        private readonly XtraTabControl m_Tabs = new XtraTabControl { Dock = DockStyle.Fill, ShowToolTips = true };
        private readonly XtraTabPage m_LiveVideoTab = new XtraTabPage { Text = "Live video", Name = "LiveVideo" };
        private readonly XtraTabPage m_CustomTab = new XtraTabPage { PageVisible = false, Name = "CustomTabPage" };
        private readonly IApplicationEventManager m_EventManager = ApplicationEventManager.Instance;
        private readonly Dictionary<EIBAKApplicationEvent, Action<ApplicationEventArgs>> m_Answers;
        private readonly IVmLittleHardwareButtonPanel m_LittleHardwareButtonPanel = ContainerProvider.GetInstance<IVmLittleHardwareButtonPanel>();

        public MainWindow()
        {
            Text = "MIRAVEL";
            Name = "MainWindow";
            Width = 1024;
            Height = 768;
            StartPosition = FormStartPosition.CenterScreen;

            // The page host: its controller ("ScrollablePagesController") takes the view, the controllers get the overview.
            // A closed page hears FinishedHiding (the hardware configuration saves its settings then).
            PagesControl = new ucScrollablePagesControl { Dock = DockStyle.Fill, SendFinishedHidingOnClose = true };
            Overview = new CoOverviewScrollableControl();
            Overview.Create(PagesControl);
            Pages = (CoScrollablePagesBase)Overview.ControllerScrollablePages;
            Pages.ViewModel.Controller = Pages;
            Pages.LastStateClosed += (s, e) => m_Split.Panel1Collapsed = true;

            // The live video: the preview's view model ("VmVideoPreview") builds the camera bar, the camera control drives it.
            VideoPreview = new ucVideoPreview { Dock = DockStyle.Fill };
            VmVideoPreview = (IVmVideoPreview)ContextRegistry.GetContext().GetObject("VmVideoPreview");
            VmVideoPreview.View = VideoPreview;
            VideoPreview.ViewModel = VmVideoPreview;
            CameraCtrl = new VmCameraCtrl { ViewCameraControl = VideoPreview, ViewVideoPreview = VideoPreview };
            VideoPreview.ViewModelCameraControl = CameraCtrl;

            // The smart info panel below the live video: its view model ("VmEdeSmartInfoPanel") feeds it from the system data.
            SmartPanel = new ucEdeSmartPanel { Dock = DockStyle.Bottom };
            VmSmartPanel = (IVmEdeSmartInfoPanel)ContextRegistry.GetContext().GetObject("VmEdeSmartInfoPanel");
            VmSmartPanel.View = SmartPanel;
            SmartPanel.ViewModel = VmSmartPanel;

            // The live video's tab holds the preview and the smart panel below it; the second tab, the page a controller hands over.
            m_Split.Panel1.Controls.Add(PagesControl);
            m_LiveVideoTab.Controls.Add(VideoPreview);
            m_LiveVideoTab.Controls.Add(SmartPanel);
            m_Tabs.TabPages.Add(m_LiveVideoTab);
            m_Tabs.TabPages.Add(m_CustomTab);
            m_Split.Panel2.Controls.Add(m_Tabs);
            Controls.Add(m_Split);
            BuildMenu();

            VmVideoPreview.Initialize();
            VmSmartPanel.Initialize();
            // The hardware settings select the devices (the capture device of the preview among them, the crawler the smart
            // panel shows).
            HardwareConfiguration.ReadHardwareParameterFromKonfig();
            CameraCtrl.Initialize();

            m_Answers = new Dictionary<EIBAKApplicationEvent, Action<ApplicationEventArgs>>
            {
                [EIBAKApplicationEvent.ShowPeripheralConfig] = e => ShowHardwareConfiguration(),
                [EIBAKApplicationEvent.ShowCameraCtrlConfig] = e => ShowCameraControlConfiguration(),
                [EIBAKApplicationEvent.MainPageProperties] = e => ShowCameraControlConfiguration(),
                [EIBAKApplicationEvent.OSDSettings] = e => ShowOverlayUnitConfiguration(),
                [EIBAKApplicationEvent.ShowEdeSettingsDialog] = e => ShowOverlayUnitConfiguration(),
                [EIBAKApplicationEvent.KraDeviceSelect] = e => ShowTractorConfiguration(),
                [EIBAKApplicationEvent.Bp10ButtonPanelControl] = e => ShowBp10ButtonConfiguration(),
                [EIBAKApplicationEvent.SwitchLivevideoToFullScreen] = e => SetLivevideoFullScreen(true),
                [EIBAKApplicationEvent.ClickLivevideoToFullScreen] = e => SetLivevideoFullScreen(true),
                [EIBAKApplicationEvent.SwitchLivevideoToNormalScreen] = e => SetLivevideoFullScreen(false),
                [EIBAKApplicationEvent.ClickLivevideoToNormalScreen] = e => SetLivevideoFullScreen(false),
                [EIBAKApplicationEvent.ShowEdeControlInFullScreenModus] = e => ShowPagesInFullScreen(true),
                [EIBAKApplicationEvent.ClickShowEdeControlInFullScreenModus] = e => ShowPagesInFullScreen(true),
                [EIBAKApplicationEvent.ClickHideEdeControlInFullScreenModus] = e => ShowPagesInFullScreen(false),
                [EIBAKApplicationEvent.ToggleFullScreenShowEdeControl] = e => ShowPagesInFullScreen(m_Split.Panel1Collapsed),
                [EIBAKApplicationEvent.ForceFocusBackToVideoApplication] = e => { Activate(); VideoPreview.Focus(); },
                [EIBAKApplicationEvent.ExpandAndCollapseRequired] = e => ExpandOrCollapsePages(e.EventValue as ExpandAndCollapseInfos),
                [EIBAKApplicationEvent.MenuContentControlExpandOrCollapseAfterClick] = e => ExpandOrCollapsePages(e.EventValue as ExpandAndCollapseInfos),
                [EIBAKApplicationEvent.EIBAK_EVENT_FACADE_ON_PAGELOADED] = e => m_Split.Panel1Collapsed = false,
                [EIBAKApplicationEvent.MILLING_ONOFF] = e => Co<ICoMilling>().VmMillingBase.SetMotorOnOff((bool)e.EventValue, false),
                [EIBAKApplicationEvent.TriggerAiControlClicked] = e => StartOrStopAutoCam(),
            };
            m_EventManager.RegisterSubscriber(OnApplicationEvent, m_Answers.Keys.ToList());
            // Events raised for other receivers than the local one reach the host through the client synchronisation.
            m_EventManager.ClientSynchronizeApplicationEvent += OnClientSynchronizeApplicationEvent;

            SubscribeLittleHardwareButtonPanel(true);
        }

        /// <summary>
        /// The configuration and measurement buttons of the little hardware button panel open their jobs here.
        /// </summary>
        private void SubscribeLittleHardwareButtonPanel(bool aSubscribe)
        {
            IVmLittleHardwareButtonPanel panel = m_LittleHardwareButtonPanel;
            if (aSubscribe)
            {
                panel.OnConfigHardwareClicked += OnLittlePanelConfigHardware;
                panel.OnDNMeasurementClicked += OnLittlePanelDiameter;
                panel.OnDFMeasurementClicked += OnLittlePanelDeformation;
                panel.OnSVMeasurementClicked += OnLittlePanelDamage;
                panel.OnCalibration2LaserCameraClicked += OnLittlePanelCalibration2LaserCamera;
                panel.OnTiltCalibrationClicked += OnLittlePanelTiltCalibration;
                panel.OnProfilerRecordingClicked += OnLittlePanelProfilerRecording;
            }
            else
            {
                panel.OnConfigHardwareClicked -= OnLittlePanelConfigHardware;
                panel.OnDNMeasurementClicked -= OnLittlePanelDiameter;
                panel.OnDFMeasurementClicked -= OnLittlePanelDeformation;
                panel.OnSVMeasurementClicked -= OnLittlePanelDamage;
                panel.OnCalibration2LaserCameraClicked -= OnLittlePanelCalibration2LaserCamera;
                panel.OnTiltCalibrationClicked -= OnLittlePanelTiltCalibration;
                panel.OnProfilerRecordingClicked -= OnLittlePanelProfilerRecording;
            }
        }

        private void OnLittlePanelConfigHardware(object aSender, EventArgs aE) => Run("ConfigHardware", ShowHardwareConfiguration);
        private void OnLittlePanelDiameter(object aSender, EventArgs aE) => Run("DNMeasurement", StartDiameterMeasurement);
        private void OnLittlePanelDeformation(object aSender, EventArgs aE) => Run("DFMeasurement", StartDeformationMeasurement);
        private void OnLittlePanelDamage(object aSender, EventArgs aE) => Run("SVMeasurement", StartDamageMeasurement);
        private void OnLittlePanelCalibration2LaserCamera(object aSender, EventArgs aE) => Run("Calibration2LaserCamera", () => Co<ICoCalibration2LaserCamera>().Start());
        private void OnLittlePanelTiltCalibration(object aSender, EventArgs aE) => Run("TiltCalibration", () => Co<ICoTiltCalibration>().Start());
        private void OnLittlePanelProfilerRecording(object aSender, EventArgs aE) => Run("ProfilerRecording", StartProfilerRecording);

        public ucVideoPreview VideoPreview { get; }
        public IVmVideoPreview VmVideoPreview { get; }
        public VmCameraCtrl CameraCtrl { get; }
        public ucEdeSmartPanel SmartPanel { get; }
        public IVmEdeSmartInfoPanel VmSmartPanel { get; }
        public ucScrollablePagesControl PagesControl { get; }
        public CoOverviewScrollableControl Overview { get; }
        public CoScrollablePagesBase Pages { get; }
        public bool PagesVisible => !m_Split.Panel1Collapsed;
        public XtraTabControl Tabs => m_Tabs;
        public bool LivevideoFullScreen { get; private set; }

        /// <summary>
        /// The window as the parent the crawler's dialogs (ex protection) open on.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject => this;
        public event EventHandler OnControlHandleCreated
        {
            add => HandleCreated += value;
            remove => HandleCreated -= value;
        }

        /// <summary>
        /// A controller of MIRAVEL.Facade as the container holds it, joined to this window's page host and to this window as the host of
        /// its tab page and images.
        /// </summary>
        public T Co<T>()
        {
            T controller = ContainerProvider.GetInstance<T>();
            controller.GetType().GetProperty("CoOverview")?.SetValue(controller, Overview);
            foreach (string host in TAB_PAGE_HOSTS)
            {
                controller.GetType().GetProperty(host)?.SetValue(controller, this);
            }
            return controller;
        }

        /// <summary>
        /// The page a controller hands over (a control) goes on the second tab, with its caption, icon and hint.
        /// </summary>
        public void SetTabPage(ICustomTabPage aTabPage)
        {
            var control = (Control)aTabPage;
            control.Dock = DockStyle.Fill;
            m_CustomTab.Controls.Clear();
            m_CustomTab.Controls.Add(control);
            m_CustomTab.Text = aTabPage.Caption;
            m_CustomTab.Image = aTabPage.Icon;
            m_CustomTab.Tooltip = aTabPage.Hint;
        }

        /// <summary>
        /// Shows and selects the second tab, or hides it and returns to the live video.
        /// </summary>
        public void ShowTabPage(bool aShow)
        {
            m_CustomTab.PageVisible = aShow;
            m_Tabs.SelectedTabPage = aShow ? m_CustomTab : m_LiveVideoTab;
        }

        public void ShowMeasurementLiveVideoTabPage() => m_Tabs.SelectedTabPage = m_LiveVideoTab;

        public void SaveResultImage(Bitmap anImage) => SaveImage(anImage);

        public void SaveRecordingImage(Bitmap aImage) => SaveImage(aImage);

        /// <summary>
        /// The image as a file of its own in the picture folder, named by date and time.
        /// </summary>
        private static void SaveImage(Bitmap aImage)
        {
            string file = Path.Combine(MIRAVELApplication.Instance.PicturePath, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".jpg");
            aImage.Save(file, ImageFormat.Jpeg);
            LOG.Info("Image saved: " + file);
        }

        /// <summary>
        /// The host has nothing to do when a controller's page has scrolled in or out: the controllers show and hide their tab pages.
        /// </summary>
        public void OnScrollVisibleComplete()
        {
        }

        public void OnScrollInvisibleComplete()
        {
        }

        private void OnApplicationEvent(object aSender, ApplicationEventArgs aEvent)
        {
            if (!Enum.TryParse(aEvent.EventName, out EIBAKApplicationEvent name) || !m_Answers.TryGetValue(name, out Action<ApplicationEventArgs> answer) || IsDisposed)
            {
                return;
            }
            // A job that fails is reported like one from the menu, not thrown back at the module that asked.
            Action run = () => Run(aEvent.EventName, () => answer(aEvent));
            if (InvokeRequired)
            {
                BeginInvoke(run);
            }
            else
            {
                run();
            }
        }

        private void OnClientSynchronizeApplicationEvent(ApplicationEventArgs aEvent, ESyncEventReceiver aReceiver, Guid? aClient)
        {
            if (aReceiver != ESyncEventReceiver.LocalClient && aReceiver != ESyncEventReceiver.LocalAndRemoteClients)
            {
                OnApplicationEvent(m_EventManager, aEvent);
            }
        }

        /// <summary>
        /// Full-screen live video: the page host and the menu give way to the preview, whose button leads back; the smart
        /// panel's button shows and hides the page host.
        /// </summary>
        private void SetLivevideoFullScreen(bool aFullScreen)
        {
            LivevideoFullScreen = aFullScreen;
            MainMenuStrip.Visible = !aFullScreen;
            m_Split.Panel1Collapsed = aFullScreen || Pages.CurrentPage == null;
            WindowState = aFullScreen ? FormWindowState.Maximized : FormWindowState.Normal;
            VideoPreview.ButtonNormalScreenVisible = aFullScreen;
            VideoPreview.ButtonShowEdeControlVisible = aFullScreen;
            SmartPanel.ButtonHideShowEdeControlOnFullScreenModusVisible = aFullScreen;
        }

        private void ShowPagesInFullScreen(bool aShow)
        {
            if (LivevideoFullScreen)
            {
                m_Split.Panel1Collapsed = !aShow;
            }
        }

        /// <summary>
        /// The page host takes the width a page asks for, else grows to two thirds of the window (expand, or a click
        /// while narrow) or goes back to its normal width (collapse, or a click while wide).
        /// </summary>
        private void ExpandOrCollapsePages(ExpandAndCollapseInfos aInfos)
        {
            if (aInfos == null)
            {
                return;
            }
            bool expand = aInfos.AutoExpandAfterFinishedShowing || aInfos.AutoExpandAfterFinishedHiding
                          || (aInfos.ExpandOrCollapseAfterClick && m_Split.SplitterDistance <= PAGES_WIDTH);
            int width = aInfos.WidthAfterFinishedShowing ?? aInfos.WidthAfterFinishedHiding ?? (expand ? ClientSize.Width * 2 / 3 : PAGES_WIDTH);
            m_Split.SplitterDistance = Math.Max(m_Split.Panel1MinSize, Math.Min(width, m_Split.Width - m_Split.Panel2MinSize - m_Split.SplitterWidth));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            m_EventManager.RaiseEvent(EIBAKApplicationEvent.MainApplicationClosing);
            m_EventManager.RaiseEvent(EIBAKApplicationEvent.ApplicationClosing);
            m_EventManager.RaiseEvent(EIBAKApplicationEvent.ApplicationClose);
            Pages.ViewModel.AppClosing();
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            m_EventManager.UnregisterSubscriber(OnApplicationEvent, m_Answers.Keys.ToList());
            m_EventManager.ClientSynchronizeApplicationEvent -= OnClientSynchronizeApplicationEvent;
            SubscribeLittleHardwareButtonPanel(false);
            // The touch panel runs on its own thread: it closes with the main window, before the window goes.
            IBpControlFormCreator touchPanel = ContainerProvider.GetInstance<IBpControlFormCreator>();
            if (touchPanel.IsVisible)
            {
                touchPanel.CloseForm();
            }
            base.OnFormClosed(e);
        }
    }
}
