/*
 * Controls the hardware configuration page. The first time it is shown, it builds the page view
 * and links each sub-view to a view model taken from the container. The driver view models get
 * this object as their Controller so they can call back into it and open device detail dialogs in
 * a shared detail container. ReadHardwareParameterFromKonfig selects and sets up the driver
 * objects from stored settings. SaveHardwareParameterInKonfig writes their current port, active
 * flag and device name back, and it also runs when the page closes. Until ShowConfigurationDialog
 * has created m_ViewDlg, every Show*DeviceConfigDialog method returns without doing anything.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using MIRAVEL.Common;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Tools;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Config;
using MIRAVEL.Gui;
using MIRAVEL.Gui.Interface.Audio;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Device;
using MIRAVEL.Gui.Interface.Dps;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Service.Interface;
using Spring.Context.Support;
using Spring.Objects.Factory;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Facade.Config
{
    /// <summary>
    /// Serves both as the hardware configuration controller and as the video hardware config
    /// target. The video, video switch, Ede, Bob and Dps view models hold this instance as their
    /// Controller.
    /// </summary>
    public class CoConfigHardware : ICoConfigHardware, ICoVideoHardwareConfig
    {
        /// <summary>
        /// View of the video detail dialog now in use. The capture, recorder and observer show
        /// methods replace it, and the read-only property below exposes it.
        /// </summary>
        private IViVideoDetailDialog m_ViewVideoDetailDialog;
        /// <summary>
        /// View model paired with m_ViewVideoDetailDialog. It is replaced together with the view,
        /// so the two always refer to each other after a show call.
        /// </summary>
        private IVmVideoDetailDialog m_ViewModelVideoDetailDialog;
        /// <summary>
        /// Main hardware page. It is null until ShowConfigurationDialog first runs, then created
        /// once and reused on every later show.
        /// </summary>
        private IViHardwareConfig m_ViewDlg = null;
        /// <summary>
        /// Shared scrollable page. Each detail dialog's view is placed in it as DetailControl,
        /// replacing the previous content.
        /// </summary>
        private IViHardwareDetailContainer m_HardwareDetailContainer;
        /// <summary>
        /// Stays null when the page was built with hardware unavailable.
        /// InitializeObjectsAndDrivers checks for null before using it.
        /// </summary>
        private IVmHardwareDevicesHardwareConfig m_EdeHardwareConfig;
        private IVmHardwareDevicesHardwareConfig m_BobHardwareConfig;
        private IVmOSDControl m_OSDControl;
        /// <summary>
        /// Video view model. Several show methods and InitializeObjectsAndDrivers read it to get
        /// the selected capture and recorder devices.
        /// </summary>
        private IVmVideoHardwareConfig m_VmVideoHardwareConfig;
        /// <summary>
        /// The same object as m_VmVideoHardwareConfig, seen through its observer interface. It is
        /// null if that object doesn't implement the interface.
        /// </summary>
        private IVmVideoHardwareConfigObserver m_VideoHardwareConfigObserver;

        private IVmHardwareMeasurement m_HardwareMeasurementConfig;
        /// <summary>
        /// Taken from configuration in ReadHardwareParameterFromKonfig. It is copied into the
        /// measurement view model when that view model is built, and it stays false if the read has
        /// not run yet.
        /// </summary>
        private bool m_LisyBoardActive = false;
        /// <summary>
        /// Passed both to Dio24.Initialize and to the measurement view model, so both use the same
        /// board number.
        /// </summary>
        private const int LISYBoard_Number = 1;

        /// <summary>
        /// Backing field of the lazy Dio24 property. It can still be null, so read it through the
        /// property.
        /// </summary>
        private IDIO24 m_Dio24;
        private IVmPanoramoWinchConfig m_VmPanoramoWinchConfig;

        /// <summary>
        /// Konfig-Element für die LisyBoard-Configuration.
        /// </summary>
        private const String c_ConfigElementLisyBoardActive = "Hardware.LisyBoard.UseDevice";

        public IViVideoDetailDialog ViewVideoDetailDialog
        {
            get { return m_ViewVideoDetailDialog; }
        }

        public IVmVideoDetailDialog ViewModelVideoDetailDialog
        {
            get
            {
                return m_ViewModelVideoDetailDialog;
            }
        }
        /// <summary>
        /// Saves first and then notifies the scroll control, so settings are stored even when no
        /// ConfigUseCase has been set.
        /// </summary>
        public void OnClosingConfiguration()
        {
            SaveHardwareParameterInKonfig();
            if (ConfigUseCase != null) 
                ConfigUseCase.OnScrollInvisibleComplete();
        }

        /// <summary>
        /// Only forwards the visibility notification. It is skipped when ConfigUseCase is null.
        /// </summary>
        public void OnShowingConfiguration()
        {
            if (ConfigUseCase != null) 
                ConfigUseCase.OnScrollVisibleComplete();
        }

        /// <summary>
        /// Has two paths. A standard WDM capture device gets the generic WDM detail dialog from the
        /// container. Any other device that implements IVideoDetailDialog supplies its own view and
        /// view model. If neither applies, the detail container is not changed, but the two fields
        /// still hold the generic dialog fetched here.
        /// </summary>
        public void ShowCaptureDeviceConfigDialog()
        {
            if (m_ViewDlg == null)
            {
                return;
            }

            // Fetched before the branch is chosen, so the fields are overwritten even when the
            // device's own dialog ends up being used.
            m_ViewVideoDetailDialog = ContainerProvider.Container.GetInstance<IViVideoDetailDialog>("ucVideoWDMConfig");
            m_ViewModelVideoDetailDialog = ContainerProvider.Container.GetInstance<IVmVideoDetailDialog>("VmVideoWDMConfig");
            m_ViewVideoDetailDialog.ViewModel = m_ViewModelVideoDetailDialog;
            m_ViewModelVideoDetailDialog.View = m_ViewVideoDetailDialog;

            // The WDM check comes first, so a standard WDM device that also implements
            // IVideoDetailDialog still gets the generic dialog.
            if (m_VmVideoHardwareConfig.CaptureDevice != null && m_VmVideoHardwareConfig.CaptureDevice.IsStandardWDMDriver)
            {
                // Das WDM-Plugin (Editierformular) muss ermittelt werden
                m_ViewModelVideoDetailDialog.VideoDevice = m_VmVideoHardwareConfig.CaptureDevice;
                // The steps run in a fixed order: link view and view model, assign the device,
                // call Initialize, then place the view. Initialize therefore runs with VideoDevice
                // already set.
                m_ViewModelVideoDetailDialog.Initialize();
                // Placing the view in the shared container and enabling the detail page is what
                // shows it. If CoOverview is null, the page is filled but not enabled.
                m_HardwareDetailContainer.DetailControl = m_ViewVideoDetailDialog;
                if (CoOverview != null)
                {
                    CoOverview.EnableScrollablePage(EScrollablePages.HardwareDetailConfig, true);
                }
            }
            else if (m_VmVideoHardwareConfig.CaptureDevice is IVideoDetailDialog)
            {
                // Dialog des Geräts verwenden
                IVideoDetailDialog aDetailDialog = m_VmVideoHardwareConfig.CaptureDevice as IVideoDetailDialog;
                // These replace the generic dialog fetched above with the device's own pair.
                m_ViewVideoDetailDialog = aDetailDialog.View;
                m_ViewModelVideoDetailDialog = aDetailDialog.ViewModel;

                // View + ViewModel miteinander verknüpfen
                m_ViewVideoDetailDialog.ViewModel = m_ViewModelVideoDetailDialog;
                m_ViewModelVideoDetailDialog.View = m_ViewVideoDetailDialog;

                m_ViewModelVideoDetailDialog.VideoDevice = m_VmVideoHardwareConfig.CaptureDevice;
                m_ViewModelVideoDetailDialog.Initialize();
                m_HardwareDetailContainer.DetailControl = m_ViewVideoDetailDialog;
                if (CoOverview != null)
                {
                    CoOverview.EnableScrollablePage(EScrollablePages.HardwareDetailConfig, true);
                }
            }
        }
        /// <summary>
        /// Only a recorder device that implements IVideoDetailDialog has a dialog. For any other
        /// device, including null, the call does nothing and the current detail content stays.
        /// </summary>
        public void ShowRecorderDeviceConfigDialog()
        {
            if (m_ViewDlg == null)
            {
                return;
            }

            if (m_VmVideoHardwareConfig.RecorderDevice is IVideoDetailDialog)
            {
                // Dialog des Geräts verwenden
                IVideoDetailDialog aDetailDialog = m_VmVideoHardwareConfig.RecorderDevice as IVideoDetailDialog;
                m_ViewVideoDetailDialog = aDetailDialog.View;
                m_ViewModelVideoDetailDialog = aDetailDialog.ViewModel;

                // View + ViewModel miteinander verknüpfen
                m_ViewVideoDetailDialog.ViewModel = m_ViewModelVideoDetailDialog;
                m_ViewModelVideoDetailDialog.View = m_ViewVideoDetailDialog;

                m_ViewModelVideoDetailDialog.VideoDevice = m_VmVideoHardwareConfig.RecorderDevice;
                m_ViewModelVideoDetailDialog.Initialize();
                m_HardwareDetailContainer.DetailControl = m_ViewVideoDetailDialog;
                if (CoOverview != null)
                {
                    CoOverview.EnableScrollablePage(EScrollablePages.HardwareDetailConfig, true);
                }
            }
        }
        /// <summary>
        /// Reads the device from the observer view of the video view model, not from the recorder
        /// or capture properties. Apart from that it follows the same link, assign, Initialize and
        /// show order.
        /// </summary>
        public void ShowObserverDeviceConfigDialog()
        {
            if (m_ViewDlg == null)
            {
                return;
            }

            if (m_VideoHardwareConfigObserver.ObserverDevice is IVideoDetailDialog)
            {
                IVideoDetailDialog aDetailDialog = m_VideoHardwareConfigObserver.ObserverDevice as IVideoDetailDialog;
                m_ViewVideoDetailDialog = aDetailDialog.View;
                m_ViewModelVideoDetailDialog = aDetailDialog.ViewModel;

                // View + ViewModel miteinander verknüpfen
                m_ViewVideoDetailDialog.ViewModel = m_ViewModelVideoDetailDialog;
                m_ViewModelVideoDetailDialog.View = m_ViewVideoDetailDialog;

                m_ViewModelVideoDetailDialog.VideoDevice = m_VideoHardwareConfigObserver.ObserverDevice;
                m_ViewModelVideoDetailDialog.Initialize();
                m_HardwareDetailContainer.DetailControl = m_ViewVideoDetailDialog;
                if (CoOverview != null)
                {
                    CoOverview.EnableScrollablePage(EScrollablePages.HardwareDetailConfig, true);
                }
            }
        }

        /// <summary>
        /// Generic path for driver detail dialogs that carry both their view and their view model.
        /// A null dialog is ignored. Unlike the video paths, the current-dialog fields are left
        /// unchanged.
        /// </summary>
        public void ShowDeviceConfigDialog(IEdeDetailDialog aDetailDialog)
        {
            if (m_ViewDlg == null)
            {
                return;
            }

            if (aDetailDialog != null)
            {
                // View + ViewModel miteinander verknüpfen
                aDetailDialog.View.ViewModel = aDetailDialog.ViewModel;
                aDetailDialog.ViewModel.View = aDetailDialog.View;

                // The dialog itself is passed as the machine. The as cast gives null when it
                // doesn't implement IHardwareDeviceBase.
                aDetailDialog.ViewModel.EdeMachine = aDetailDialog as IHardwareDeviceBase;
                aDetailDialog.ViewModel.Initialize();
                m_HardwareDetailContainer.DetailControl = aDetailDialog.View;
                if (CoOverview != null)
                {
                    CoOverview.EnableScrollablePage(EScrollablePages.HardwareDetailConfig, true);
                }
            }
        }

        public IViHardwareConfig ViewDlg
        {
            get { return m_ViewDlg; }
        }

        public IVmHardwareDevicesHardwareConfig EdeHardwareConfig
        {
            get { return m_EdeHardwareConfig; }
        }

        public IVmHardwareDevicesHardwareConfig BobHardwareConfig
        {
            get { return m_BobHardwareConfig; }
        }

        /// <summary>
        /// Set while the page is being built. It stays null before that, or when the page was built
        /// with hardware unavailable.
        /// </summary>
        public IVmHardwareDevicesHardwareConfig VideoSwitchHardwareConfig { get; private set; }
        public IVmHardwareDevicesHardwareConfig DpsHardwareConfig { get; private set; }
        public IVmDpsPumpConfig DpsPumpConfig { get; private set; }
        /// <summary>
        /// Filled by InitializeAudioHardwareConfig. It is initialized and saved only while the page
        /// reports audio configuration as visible.
        /// </summary>
        public IVmAudioHardwareConfig VmAudioHardwareConfig { get; private set; }
        public IVmOSDControl OSDControl
        {
            get { return m_OSDControl; }
        }
        public IVmVideoHardwareConfig VmVideoHardwareConfig
        {
            get { return m_VmVideoHardwareConfig; }
        }

        public IVmHardwareMeasurement HardwareMeasurementConfig
        {
            get { return m_HardwareMeasurementConfig; }
        }

        /// <summary>
        /// Creating the view models must come before InitializeObjectsAndDrivers, which initializes
        /// them, and the page must exist before it is registered. The registry check keeps repeated
        /// shows from registering the page twice. The finally block restores the cursor even when
        /// an initializer throws.
        /// </summary>
        public void ShowConfigurationDialog(bool aIsHardwareNotAvailable)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                CreateAndInitializeViewModels(aIsHardwareNotAvailable);
                InitializeObjectsAndDrivers();
                IScrollablePageRegistry aRegistry = ContainerProvider.Container.GetInstance<IScrollablePageRegistry>("ScrollablePageRegistry");
                if (!aRegistry.IsRegistered(EScrollablePages.HardwareConfiguration.ToString()))
                {
                    aRegistry.RegisterScrollablePage(EScrollablePages.HardwareConfiguration.ToString(), m_ViewDlg);
                }
                if (CoOverview != null)
                {
                    // Loads the overview's page state after the hardware page is registered.
                    CoOverview.LoadScrollablePagesState(EScrollablePagesStates.H);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs only the first time. After m_ViewDlg exists, later calls skip everything, so the
        /// flag passed on the first call decides which view models exist for the life of this
        /// object.
        /// </summary>
        private void CreateAndInitializeViewModels(bool aIsHardwareNotAvailable)
        {
            if (m_ViewDlg == null)
            {
                // The view has to exist first, because every initializer below reads a sub-view
                // from it.
                InitializeViewDialog(aIsHardwareNotAvailable);
                InitializeHardwareDetailContainer();

                // With hardware unavailable, only the main view and the detail container are
                // built. All view model fields and properties stay null, and the null checks in
                // InitializeObjectsAndDrivers and SaveHardwareParameterInKonfig rely on that.
                if (!aIsHardwareNotAvailable)
                {
                    InitializeEdeConfigViewModel();
                    InitializeBopConfigViewModel();
                    InitializeVideoSwitchConfigViewModel();
                    InitializeVideoHardwareConfigViewModel();
                    InitializeOsdControlViewModel();
                    InitializeHardwareMeasurementConfigViewModel();
                    InitializeDpsHardwareConfig();
                    InitializeDpsPumpConfig();
                    InitializeAudioHardwareConfig();
                    InitializeHydrostaticHardwareConfig();
                    InitializePanoramoWinchConfig();
                }
            }
        }

        /// <summary>
        /// Page visibility comes from the view model's IsAvailable, but the view model is wired
        /// either way. The sub-view may be null, so only the back-link from view to view model is
        /// guarded.
        /// </summary>
        private void InitializePanoramoWinchConfig()
        {
            m_VmPanoramoWinchConfig = ContainerProvider.Container.GetInstance<IVmPanoramoWinchConfig>();
            var vi = m_ViewDlg.PanoramoWinchConfig;

            m_ViewDlg.IsPanoramoWinchVisible = m_VmPanoramoWinchConfig.IsAvailable;

            m_VmPanoramoWinchConfig.OnIsConnectionWarningChanged += M_VmPanoramoWinchConfig_OnIsConnectionWarningChanged;
            m_VmPanoramoWinchConfig.View = vi;
            if (vi != null)
            {
                vi.ViewModel = m_VmPanoramoWinchConfig;
            }
        }

        /// <summary>
        /// Uses BeginInvoke to set the warning flag on the view's UI thread without blocking the
        /// caller. If the window handle has not been created yet, the change is dropped instead of
        /// being queued.
        /// </summary>
        private void M_VmPanoramoWinchConfig_OnIsConnectionWarningChanged(bool aIsConnectionWarning)
        {
            if (m_ViewDlg.IsHandleCreated)
            {
                m_ViewDlg.SynchronizingObject.BeginInvoke
                    ((Action)(() =>
                    {
                        m_ViewDlg.IsPanoramoConnectionWarning = aIsConnectionWarning;
                    }), new object[0]);
            }
        }

        /// <summary>
        /// Reads m_LisyBoardActive at this point, so ReadHardwareParameterFromKonfig must have run
        /// earlier for the stored flag to reach the page. Reading Dio24 here fetches the card
        /// object if it was not fetched yet. All properties are set before Init is called.
        /// </summary>
        private void InitializeHardwareMeasurementConfigViewModel()
        {
            m_HardwareMeasurementConfig = ContainerProvider.Container.GetInstance<IVmHardwareMeasurement>("VmMeasurementHardwareConfig");
            m_HardwareMeasurementConfig.View = m_ViewDlg.HardwareMeasurementConfig;
            m_ViewDlg.HardwareMeasurementConfig.ViewModel = m_HardwareMeasurementConfig;
            m_HardwareMeasurementConfig.Dio24 = Dio24;
            m_HardwareMeasurementConfig.LisyBoardNumber = LISYBoard_Number;
            m_HardwareMeasurementConfig.LisyBoardActive = m_LisyBoardActive;
            m_HardwareMeasurementConfig.Init();
        }

        /// <summary>
        /// Links the OSD sub-view and its view model. Initialize is called later in
        /// InitializeObjectsAndDrivers.
        /// </summary>
        private void InitializeOsdControlViewModel()
        {
            m_OSDControl = ContainerProvider.Container.GetInstance<IVmOSDControl>("VmOSDControl");
            m_OSDControl.View = m_ViewDlg.OSDControl;
            m_ViewDlg.OSDControl.ViewModel = m_OSDControl;
        }

        /// <summary>
        /// When the view model implements the observer interface, the main video sub-view and the
        /// observer sub-view share that one view model. Controller is set last, after both links
        /// exist.
        /// </summary>
        private void InitializeVideoHardwareConfigViewModel()
        {
            m_VmVideoHardwareConfig = ContainerProvider.Container.GetInstance<IVmVideoHardwareConfig>("VmVideoHardwareConfig");
            m_VmVideoHardwareConfig.View = m_ViewDlg.VideoHardwareConfig;
            m_ViewDlg.VideoHardwareConfig.ViewModel = m_VmVideoHardwareConfig;

            m_VideoHardwareConfigObserver = m_VmVideoHardwareConfig as IVmVideoHardwareConfigObserver;
            if (m_VideoHardwareConfigObserver != null)
            {
                m_VideoHardwareConfigObserver.ViewObserver = m_ViewDlg.VideoHardwareConfigObserver;
                m_ViewDlg.VideoHardwareConfigObserver.ViewModel = m_VideoHardwareConfigObserver;
            }

            m_VmVideoHardwareConfig.Controller = this;
        }

        private void InitializeVideoSwitchConfigViewModel()
        {
            // Ede, Bob and Dps request the same container name. Each result goes into its own
            // field, and which driver it manages is decided later by the name passed to Initialize
            // in InitializeObjectsAndDrivers.
            VideoSwitchHardwareConfig = ContainerProvider.Container.GetInstance<IVmHardwareDevicesHardwareConfig>("VmHardwareDevicesHardwareConfig");
            VideoSwitchHardwareConfig.View = m_ViewDlg.VideoSwitchHardwareConfig;
            m_ViewDlg.VideoSwitchHardwareConfig.ViewModel = VideoSwitchHardwareConfig;
            VideoSwitchHardwareConfig.Controller = this;
        }

        /// <summary>
        /// Bob driver page. It is later initialized with the same BobDriver name that the read and
        /// save methods use.
        /// </summary>
        private void InitializeBopConfigViewModel()
        {
            m_BobHardwareConfig = ContainerProvider.Container.GetInstance<IVmHardwareDevicesHardwareConfig>("VmHardwareDevicesHardwareConfig");
            m_BobHardwareConfig.View = m_ViewDlg.BobHardwareConfig;
            m_ViewDlg.BobHardwareConfig.ViewModel = m_BobHardwareConfig;
            m_BobHardwareConfig.Controller = this;
        }

        /// <summary>
        /// Ede driver page. It is later initialized with the EdeDriver name.
        /// </summary>
        private void InitializeEdeConfigViewModel()
        {
            m_EdeHardwareConfig = ContainerProvider.Container.GetInstance<IVmHardwareDevicesHardwareConfig>("VmHardwareDevicesHardwareConfig");
            m_EdeHardwareConfig.View = m_ViewDlg.EdeHardwareConfig;
            m_ViewDlg.EdeHardwareConfig.ViewModel = m_EdeHardwareConfig;
            m_EdeHardwareConfig.Controller = this;
        }

        /// <summary>
        /// Registered as its own scrollable page, and only once. The show methods then swap its
        /// DetailControl instead of registering new pages.
        /// </summary>
        private void InitializeHardwareDetailContainer()
        {
            IGuiWrapper hwDlgContainerWrapper = ContainerProvider.Container.GetInstance<IGuiWrapper>("HardwareDetailContainerWrapper");
            m_HardwareDetailContainer = (IViHardwareDetailContainer)hwDlgContainerWrapper.Wrap;

            IScrollablePageRegistry aRegistry = ContainerProvider.Container.GetInstance<IScrollablePageRegistry>("ScrollablePageRegistry");
            if (!aRegistry.IsRegistered(EScrollablePages.HardwareDetailConfig.ToString()))
            {
                aRegistry.RegisterScrollablePage(EScrollablePages.HardwareDetailConfig.ToString(), m_HardwareDetailContainer);
            }
        }

        /// <summary>
        /// The controller link and the hardware-unavailable flag are set right after creation,
        /// before any sub-view is wired.
        /// </summary>
        private void InitializeViewDialog(bool aIsHardwareNotAvailable)
        {
            IGuiWrapper wrapper = ContainerProvider.Container.GetInstance<IGuiWrapper>("HardwareConfigWrapper");
            m_ViewDlg = (IViHardwareConfig)wrapper.Wrap;
            m_ViewDlg.Controller = this;
            m_ViewDlg.IsHardwareNotAvailable = aIsHardwareNotAvailable;
        }

        /// <summary>
        /// Makes the audio section visible. InitializeObjectsAndDrivers and
        /// SaveHardwareParameterInKonfig check that flag before initializing or saving audio.
        /// </summary>
        private void InitializeAudioHardwareConfig()
        {
            VmAudioHardwareConfig = ContainerProvider.GetInstance<IVmAudioHardwareConfig>();
            VmAudioHardwareConfig.View = m_ViewDlg.AudioHardwareConfig;
            m_ViewDlg.AudioHardwareConfig.ViewModel = VmAudioHardwareConfig;
            m_ViewDlg.AudioConfigurationVisible = true;
        }

        /// <summary>
        /// Always built when hardware is available. Only the page's visibility depends on
        /// TimeConverter.IsDpsAvailable, the same gate the read and save methods use for Dps.
        /// </summary>
        private void InitializeDpsHardwareConfig()
        {
            DpsHardwareConfig = ContainerProvider.GetInstance<IVmHardwareDevicesHardwareConfig>("VmHardwareDevicesHardwareConfig");
            DpsHardwareConfig.View = m_ViewDlg.DpsHardwareConfig;
            m_ViewDlg.DpsHardwareConfig.ViewModel = DpsHardwareConfig;
            m_ViewDlg.DpsConfigurationVisible = TimeConverter.IsDpsAvailable;
            DpsHardwareConfig.Controller = this;
        }

        /// <summary>
        /// Links the pump sub-view and its view model. Initialize runs later in
        /// InitializeObjectsAndDrivers.
        /// </summary>
        private void InitializeDpsPumpConfig()
        {
            DpsPumpConfig = ContainerProvider.GetInstance<IVmDpsPumpConfig>();
            DpsPumpConfig.View = m_ViewDlg.DpsPumpConfig;
            m_ViewDlg.DpsPumpConfig.ViewModel = DpsPumpConfig;
        }

        public IVmHydrostaticConfig HydrostaticConfig { get; private set; }

        /// <summary>
        /// Links the hydrostatic sub-view and its view model. Initialize runs later in
        /// InitializeObjectsAndDrivers.
        /// </summary>
        private void InitializeHydrostaticHardwareConfig()
        {
            HydrostaticConfig = ContainerProvider.GetInstance<IVmHydrostaticConfig>();
            HydrostaticConfig.View = m_ViewDlg.HydrostaticConfig;
            m_ViewDlg.HydrostaticConfig.ViewModel = HydrostaticConfig;

        }

        /// <summary>
        /// Runs on every ShowConfigurationDialog call, while creation runs only once, so each show
        /// initializes the view models again. Each one is initialized only if it was built. The
        /// driver pages get the context object names EdeDriver, BobDriver, VideoSwitches and
        /// DpsDriver, the same names used when reading and saving.
        /// </summary>
        private void InitializeObjectsAndDrivers()
        {
            if (m_EdeHardwareConfig != null)
            {
                m_EdeHardwareConfig.Initialize("EdeDriver");
            }

            if (m_BobHardwareConfig != null)
            {
                m_BobHardwareConfig.Initialize("BobDriver");
            }

            if (VideoSwitchHardwareConfig != null)
            {
                VideoSwitchHardwareConfig.Initialize("VideoSwitches");
            }

            if (m_VmVideoHardwareConfig != null)
            {
                m_VmVideoHardwareConfig.Initialize();
            }

            if (m_OSDControl != null)
            {
                m_OSDControl.Initialize();
            }

            if (DpsHardwareConfig != null)
            {
                DpsHardwareConfig.Initialize("DpsDriver");
            }

            if (DpsPumpConfig != null)
            {
                DpsPumpConfig.Initialize();
            }

            if (HydrostaticConfig != null)
            {
                HydrostaticConfig.Initialize();
            }


            // Tied to the visibility set in InitializeAudioHardwareConfig, so audio stays
            // uninitialized when its page was not built.
            if (m_ViewDlg.AudioConfigurationVisible)
                VmAudioHardwareConfig?.Initialize();

            //Alle anderweitige ViewModels mit Einstellungsseiten für Viewmodels liefern, die nicht eindeutig zugeordnet werden können.
            foreach (var aSubconfig in m_ViewDlg.ViSubHardwareConfigs)
            {
                // Sub-configs that the view exposes outside the named fields. Null entries in the
                // list are skipped.
                aSubconfig?.ViewModel.Initialize();
            }
        }

        /// <summary>
        /// For each driver it reads the stored settings, selects the device by name, then sets port
        /// and active flag on the selected Machine. The defaults differ by device. A missing port
        /// gives COM1 for Ede and Dps and COM4 for Bob, and a missing UseDevice flag means active
        /// for them. For the video switch, a missing flag means inactive, and a missing port leaves
        /// its Machine unchanged. Passing false for aInitVideoHardware switches video off instead
        /// of configuring it.
        /// </summary>
        public void ReadHardwareParameterFromKonfig(bool aInitVideoHardware = true)
        {
            if (Log.IsDebugEnabled)
            {
                Log.Debug(MethodBase.GetCurrentMethod().Name + " (Enter)");
            }

            new CoHandleConstructionIdentifier().Initialize();

            // Konfiguration lesen
            IConfigurationManager aConfigurationManager = ConfigurationManager.Instance;

            // Only a stored true activates the board and initializes the card. A missing value or
            // one that is not a bool counts as false, because the as cast to bool? yields null.
            bool? aLisyBoardActive = aConfigurationManager.GetValue(c_ConfigElementLisyBoardActive) as bool?;
            if (!aLisyBoardActive.HasValue)
            {
                m_LisyBoardActive = false;
            }
            else if (aLisyBoardActive.Value)
            {
                m_LisyBoardActive = true;
                Dio24.Initialize(LISYBoard_Number);
            }
            else
            {
                m_LisyBoardActive = false;
            }

            #region VideoSwitch

            IHardwareDevices aVideoSwitch = (IHardwareDevices)ContextRegistry.GetContext().GetObject("VideoSwitches");
            // The second argument is the default used when nothing is stored.
            string aVideoSwitchDevice = aConfigurationManager.GetValue(ConfigurationManager.Keys.Hardware.VideoSwitch.DeviceName, "Delock 3G-SDI Switch") as string;
            string aVideoSwitchCom = aConfigurationManager.GetValue(ConfigurationManager.Keys.Hardware.VideoSwitch.Com) as string;
            bool? aVideoSwitchUsed = aConfigurationManager.GetValue(ConfigurationManager.Keys.Hardware.VideoSwitch.UseDevice) as bool?;

            //Konfig Values geändert von Bluebirdbox auf CVI
            if(aVideoSwitchDevice.Equals("Bluebirdbox"))
            {
                // This rename changes only the local value and is not written back to
                // configuration. A later save stores whatever DeviceName the selected Machine
                // reports.
                aVideoSwitchDevice = "CVI";
            }

            aVideoSwitch.SetDeviceByName(aVideoSwitchDevice);
            // Port and flag are applied only when a device was selected and a port is stored.
            // Otherwise the Machine keeps its own values.
            if (aVideoSwitch.Machine != null && !String.IsNullOrEmpty(aVideoSwitchCom))
            {
                aVideoSwitch.Machine.PORT = aVideoSwitchCom;
                // GetValueOrDefault turns a missing flag into false here, unlike Ede, Dps and Bob,
                // where a missing flag means active.
                aVideoSwitch.Machine.Active = aVideoSwitchUsed.GetValueOrDefault();
            }

            #endregion



            string aEdeCom = aConfigurationManager.GetValue("Hardware.EDE.Com") as string;
            string aEdePlugIn = aConfigurationManager.GetValue("Hardware.EDE.DeviceName", "MIRAVEL-EDE79") as string;
            bool? aEdeUsed = aConfigurationManager.GetValue("Hardware.EDE.UseDevice") as bool?;

            IHardwareDevices aEde = (IHardwareDevices)ContextRegistry.GetContext().GetObject("EdeDriver");
            // The replaced name is also written back with ChangeElementValue, so the stored value
            // changes too, not only the selection.
            if (aEdePlugIn != null && aEdePlugIn.Equals("PS-VTG2G"))
            {
                aEdePlugIn = "PS-VTG3056COL-1";
                aConfigurationManager.ChangeElementValue<string>(this, "Hardware.EDE.DeviceName", aEdePlugIn);
            }
            aEde.SetDeviceByName(aEdePlugIn);
            if (aEde.Machine != null)
            {
                if (String.IsNullOrEmpty(aEdeCom))
                {
                    aEde.Machine.PORT = "COM1";
                }
                else
                {
                    aEde.Machine.PORT = aEdeCom;
                }

                // Example: a configuration that holds only the device name yields port COM1 and
                // Active true.
                if (!aEdeUsed.HasValue)
                {
                    aEde.Machine.Active = true;
                }
                else
                {
                    aEde.Machine.Active = aEdeUsed.Value;
                }
            }

            // The Bob driver comes from the container, while the other drivers come from the
            // Spring context. Name selection must run before the port setup, because
            // ConnectToBopDevice works on the selected Machine.
            IHardwareDevices aBopHardwareDevice = ContainerProvider.Container.GetInstance<IHardwareDevices>("BobDriver");
            SetDeviceNameToHardware(aBopHardwareDevice);
            ConnectToBopDevice(aBopHardwareDevice);

            // Dps is read only when TimeConverter reports it available, and the save method uses
            // the same gate.
            if (TimeConverter.IsDpsAvailable)
            {
                string aDpsCom = aConfigurationManager.GetValue(ConfigurationManager.Keys.Hardware.DPS.Com) as string;
                string aDpsPlugIn = aConfigurationManager.GetValue(ConfigurationManager.Keys.Hardware.DPS.DeviceName, "SVS Box 4") as string;
                bool? aDpsUsed = aConfigurationManager.GetValue(ConfigurationManager.Keys.Hardware.DPS.UseDevice) as bool?;

                IHardwareDevices aDpsDevice = (IHardwareDevices)ContextRegistry.GetContext().GetObject("DpsDriver");
                aDpsDevice.SetDeviceByName(aDpsPlugIn);
                if (aDpsDevice.Machine != null)
                {
                    if (String.IsNullOrEmpty(aDpsCom))
                    {
                        aDpsDevice.Machine.PORT = "COM1";
                    }
                    else
                    {
                        aDpsDevice.Machine.PORT = aDpsCom;
                    }

                    if (!aDpsUsed.HasValue)
                    {
                        aDpsDevice.Machine.Active = true;
                    }
                    else
                    {
                        aDpsDevice.Machine.Active = aDpsUsed.Value;
                    }
                }
            }

            IVideoDevices aVideoHardwareDevice = (IVideoDevices)ContextRegistry.GetContext().GetObject("VideoDevices");
            string aVideoRecorder = aConfigurationManager.GetValue("Hardware.Video.RecorderDevice") as string;
            string aVideoCapture = aConfigurationManager.GetValue("Hardware.Video.CaptureDevice") as string;
            // Unlike recorder and capture, the observer has a stored default name.
            string aVideoObserver = aConfigurationManager.GetValue("Hardware.Video.ObserverDevice", "BlueBird_B") as string;

            if (aInitVideoHardware)
            {
                // The unboxing casts expect the stored values to be bools. The given defaults,
                // true for Active and false for ActiveObserver, apply only when nothing is stored.
                aVideoHardwareDevice.Active = (bool)aConfigurationManager.GetValue(ConfigurationManager.Keys.Hardware.Video.Active, true);
                aVideoHardwareDevice.ActiveObserver = (bool)aConfigurationManager.GetValue(ConfigurationManager.Keys.Hardware.Video.ActiveObserver, false);

                //Umbenennen, da Konfiguration VM4-2 C8 hervorbringt.
                if (aVideoRecorder != null && aVideoRecorder.Equals("Vitec VM4-2 C7"))
                {
                    // As with Ede, the new name is also written back to configuration.
                    aVideoRecorder = "Vitec VM4-2 C7 / C8";
                    aConfigurationManager.ChangeElementValue<string>(this, "Hardware.Video.RecorderDevice", aVideoRecorder);
                }
                if (aVideoCapture != null && aVideoCapture.Equals("Vitec VM4-2 C7"))
                {
                    aVideoCapture = "Vitec VM4-2 C7 / C8";
                    aConfigurationManager.ChangeElementValue<string>(this, "Hardware.Video.CaptureDevice", aVideoCapture);
                }

                // For this recorder name the same device is also set as capture device. The
                // capture setter below still runs afterwards with the configured capture name.
                if (aVideoRecorder == "Terratec Grabster AV400")
                {
                    //Mache Auch Das gleich! Da Aufnahme und Wiedergabe darüber realisiert wird. Nur Standby EKP Aufnahme nicht mit der selben Karte möglich!
                    aVideoHardwareDevice.SetCaptureDeviceByName(aVideoRecorder);
                }

                // Recorder, capture and observer are set in that order, each from its own stored
                // name, which may be null.
                aVideoHardwareDevice.SetRecorderDeviceByName(aVideoRecorder);
                aVideoHardwareDevice.SetCaptureDeviceByName(aVideoCapture);
                aVideoHardwareDevice.SetObserverDeviceByName(aVideoObserver);
            }
            else
            {
                // Without video initialization, both the main and the observer paths are switched
                // off and HardwareConfigAvailable is cleared. No device is selected.
                aVideoHardwareDevice.Active = false;
                aVideoHardwareDevice.ActiveObserver = false;
                aVideoHardwareDevice.HardwareConfigAvailable = false;
            }

            if (Log.IsDebugEnabled)
            {
                Log.Debug(MethodBase.GetCurrentMethod().Name + " (Leave)" );
            }

        }

        /// <summary>
        /// Static and reads configuration on its own. It must run after SetDeviceNameToHardware,
        /// because it only works on an already selected Machine.
        /// </summary>
        private static void ConnectToBopDevice(IHardwareDevices aBopDevice)
        {
            IConfigurationManager aConfigurationManager = ConfigurationManager.Instance;
            string bopCom = aConfigurationManager.GetValue("Hardware.BOB.Com") as string;
            bool? isBopUsed = aConfigurationManager.GetValue("Hardware.BOB.UseDevice") as bool?;
            // A null driver, or one with no selected Machine, leaves everything unchanged.
            if (aBopDevice?.Machine != null)
            {
                if (string.IsNullOrEmpty(bopCom))
                {
                    aBopDevice.Machine.PORT = "COM4";
                }
                else
                {
                    aBopDevice.Machine.PORT = bopCom;
                }

                if (!isBopUsed.HasValue)
                {
                    aBopDevice.Machine.Active = true;
                }
                else
                {
                    aBopDevice.Machine.Active = isBopUsed.Value;
                }
            }
        }

        /// <summary>
        /// Translates two stored names before selection. One becomes a form without the space, the
        /// other becomes CoHandleConstructionIdentifier.DefaultBop. A null or empty name skips the
        /// checks but is still passed on to SetDeviceByName.
        /// </summary>
        private static void SetDeviceNameToHardware(IHardwareDevices aBopDevice)
        {
            string bopPlugIn = ConfigurationManager.Instance.GetValue("Hardware.BOB.DeviceName", "MIRAVEL-MaxiQuick") as string;
            if (!string.IsNullOrEmpty(bopPlugIn))
            {
                // PlugIn-Name prüfen
                if (bopPlugIn.Equals("BP 3.5"))
                {
                    bopPlugIn = "BP3.5";
                }
                else if (bopPlugIn.Equals("MicroGator"))
                {
                    bopPlugIn = CoHandleConstructionIdentifier.DefaultBop;
                }
            }
            aBopDevice?.SetDeviceByName(bopPlugIn);

        }

        /// <summary>
        /// Fetched from the container on first access and cached after that. Both
        /// ReadHardwareParameterFromKonfig and the measurement initializer may be the first to
        /// fetch it.
        /// </summary>
        private IDIO24 Dio24
        {
            get
            {
                if (m_Dio24 == null)
                {
                    m_Dio24 = ContainerProvider.Container.GetInstance<IDIO24>("DIO24");
                }
                return m_Dio24;
            }
        }

        /// <summary>
        /// Writes the state of each driver's selected Machine back under the keys that
        /// ReadHardwareParameterFromKonfig reads. Drivers with no Machine are skipped, so their
        /// stored values stay. Ede and Bob write port and flag with ChangeElementValue and a null
        /// sender, but the name with SetValue. Dps, video switch, observer and LisyBoard use
        /// SetValue only.
        /// </summary>
        public void SaveHardwareParameterInKonfig()
        {
            // Konfiguration lesen
            IConfigurationManager aConfigurationManager = ConfigurationManager.Instance;

            #region EDE

            // EDE
            IHardwareDevices aEde = (IHardwareDevices)ContextRegistry.GetContext().GetObject("EdeDriver");
            if (aEde != null && aEde.Machine != null)
            {
                aConfigurationManager.ChangeElementValue<string>(null, "Hardware.EDE.Com", aEde.Machine.PORT);
                aConfigurationManager.ChangeElementValue<bool>(null, "Hardware.EDE.UseDevice", aEde.Machine.Active);
                aConfigurationManager.SetValue("Hardware.EDE.DeviceName", aEde.Machine.DeviceName);
            }

            #endregion

            #region BOP

            IHardwareDevices aBop = (IHardwareDevices)ContextRegistry.GetContext().GetObject("BobDriver");
            if (aBop != null && aBop.Machine != null)
            {
                aConfigurationManager.ChangeElementValue<string>(null, "Hardware.BOB.Com", aBop.Machine.PORT);
                aConfigurationManager.ChangeElementValue<bool>(null, "Hardware.BOB.UseDevice", aBop.Machine.Active);
                aConfigurationManager.SetValue("Hardware.BOB.DeviceName", aBop.Machine.DeviceName);
            }

            #endregion

            #region DPS

            // Same gate as in the read method, so Dps settings are neither read nor written when
            // Dps is unavailable.
            if (TimeConverter.IsDpsAvailable)
            {
                IHardwareDevices aDps = (IHardwareDevices)ContextRegistry.GetContext().GetObject("DpsDriver");
                if (aDps?.Machine != null)
                {
                    aConfigurationManager.SetValue(ConfigurationManager.Keys.Hardware.DPS.Com, aDps.Machine.PORT);
                    aConfigurationManager.SetValue(ConfigurationManager.Keys.Hardware.DPS.DeviceName, aDps.Machine.DeviceName);
                    aConfigurationManager.SetValue(ConfigurationManager.Keys.Hardware.DPS.UseDevice, aDps.Machine.Active);
                }
            }

            #endregion

            #region VideoSwitch

            IHardwareDevices aVideoSwitch = (IHardwareDevices)ContextRegistry.GetContext().GetObject("VideoSwitches");
            if (aVideoSwitch != null && aVideoSwitch.Machine != null)
            {
                aConfigurationManager.SetValue(ConfigurationManager.Keys.Hardware.VideoSwitch.Com, aVideoSwitch.Machine.PORT);
                aConfigurationManager.SetValue(ConfigurationManager.Keys.Hardware.VideoSwitch.UseDevice, aVideoSwitch.Machine.Active);
                aConfigurationManager.SetValue(ConfigurationManager.Keys.Hardware.VideoSwitch.DeviceName, aVideoSwitch.Machine.DeviceName);
            }

            #endregion

            #region Video

            IVideoDevices aVideoHardwareDevice = (IVideoDevices)ContextRegistry.GetContext().GetObject("VideoDevices");
            if (aVideoHardwareDevice != null && aVideoHardwareDevice.CaptureDevice != null)
            {
                string hardwareConfigCapture = aVideoHardwareDevice.CaptureDevice.DeviceName;
                //Wenn aktuelles Capture Device = Standard WDM Driver, so schreibe "WDM" Tag. 
                if (aVideoHardwareDevice.CaptureDevice.IsStandardWDMDriver)
                {
                    // Example: a standard WDM capture device named Cam is stored as "(WDM) Cam".
                    hardwareConfigCapture = "(WDM) " + hardwareConfigCapture;
                }

                aConfigurationManager.ChangeElementValue<string>(this, "Hardware.Video.CaptureDevice", hardwareConfigCapture);
            }

            // Recorder and observer are saved independently of the capture device. Each is skipped
            // when it is null.
            if (aVideoHardwareDevice?.RecorderDevice != null)
            {
                aConfigurationManager.ChangeElementValue<string>(this, "Hardware.Video.RecorderDevice", aVideoHardwareDevice.RecorderDevice.DeviceName);
            }

            if (aVideoHardwareDevice?.ObserverDevice != null)
            {
                aConfigurationManager.SetValue("Hardware.Video.ObserverDevice", aVideoHardwareDevice.ObserverDevice.DeviceName);
            }

            #endregion

            #region Measurement-Hardware

            // Saves the measurement view model's current value, not m_LisyBoardActive. It is
            // skipped when that view model was never built, which leaves the stored value as it
            // was.
            if (m_HardwareMeasurementConfig != null)
            {
                aConfigurationManager.SetValue(c_ConfigElementLisyBoardActive, m_HardwareMeasurementConfig.LisyBoardActive);
            }

            #endregion

            #region AUDIO

            // Audio is saved only when its page was made visible while the page was being built.
            if (m_ViewDlg.AudioConfigurationVisible)
                VmAudioHardwareConfig?.SaveConfiguration();

            #endregion

        }

        /// <summary>
        /// Optional. Every use in this class checks it for null first.
        /// </summary>
        public ICoOverviewScrollableControl CoOverview { get; set; }

        /// <summary>
        /// Can only be set from outside. Null is allowed and skips the scroll notifications in the
        /// closing and showing handlers.
        /// </summary>
        public ICoScrollableControl ConfigUseCase { private get; set; }

        /// <summary>
        /// Used only for the enter and leave debug messages of ReadHardwareParameterFromKonfig.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }
}
