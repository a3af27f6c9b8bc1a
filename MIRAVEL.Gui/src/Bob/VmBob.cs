/*
 * Binds one hardware device, taken from the facade resolved as "BobDriver", to one view and to a
 * growing set of child view models for the view's sub-panels. Initialize connects the facade, the
 * video devices, the unit-system event and the joystick manager. Assigning ModelBob first drops
 * the old device's handlers through DropSubject. It then subscribes to whichever optional
 * capabilities the new device exposes through GetImplemented. Assigning View hands each sub-view
 * to a write-only property, which pulls a child view model from the container, links the two and
 * adds the model to ViewModels. Device handlers such as RefreshView, HandleSystemErrors and the
 * accu handlers post their view changes through SynchronizeHelper.BeginInvoke on the view's
 * SynchronizingObject. Static fields, a lock and a timer drive the push-rod pull sequence.
 */
namespace MIRAVEL.Gui.Bob {
    using System;
    using System.Collections.Generic;
    using MIRAVEL.Common.Interface.Container;
    using MIRAVEL.Common.Tools;
    using MIRAVEL.Gui.Interface.Bob;
    using MIRAVEL.Service.Interface.ApplicationEvents;
    using MIRAVEL.Gui.Interface.Bob.Strategies;
    using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
    using global::Spring.Context.Support;

    /// <summary>
    /// Parent view model for the device screen. It keeps one current device (m_ModelBob, plus m_Bob
    /// when it is an IBop) and one current view (m_View). Each event handler reads these fields
    /// when it runs, not when it was subscribed.
    /// </summary>
    public class VmBob : IVmBob {
        #region Fields
        /// <summary>
        /// Taken from the JoystickManager singleton when the object is constructed. Its
        /// JoystickSensivityMode is read again on every RefreshView, and its change event drives
        /// the manual-mode flag on the view.
        /// </summary>
        private readonly MIRAVEL.Hardware.Interface.Bob.JoystickStrategy.IJoystickManager m_JoystickManager = MIRAVEL.Hardware.Interface.Bob.JoystickStrategy.JoystickManager.Instance;
        /// <summary>
        /// Child view models in creation order. This class only ever adds entries, never removes
        /// them. The ModelBob setter and UpdateViews walk the whole list, so each entry gets every
        /// device swap and refresh.
        /// </summary>
        private readonly IList<IVmBobBase> m_ViewModels = new List<IVmBobBase>();
        /// <summary>
        /// Facade resolved by the name "BobDriver". Its Machine property supplies the current
        /// device, and its OnDeviceChanged event triggers the device swap.
        /// </summary>
        private MIRAVEL.Hardware.Interface.Common.IHardwareDevices m_BobFacade;
        /// <summary>
        /// Supplies LCUnit for the first unit system and handles the EEx confirmation and the
        /// status-control warning. It stays null until Initialize runs.
        /// </summary>
        private MIRAVEL.Hardware.Interface.Common.IServiceSystemData m_ServiceSystemData;
        /// <summary>
        /// Holds the capture device only while it implements ITwoEyes. It is replaced on each
        /// capture-device change, and the two-eyes click handlers do nothing while it is null.
        /// </summary>
        private MIRAVEL.Hardware.Interface.Video.ITwoEyes m_TwoEyes;
        /// <summary>
        /// Holds the recorder only when it implements both ITwoEyes and IRecorder. Its state
        /// decides whether the two-eyes mode buttons are enabled.
        /// </summary>
        private MIRAVEL.Hardware.Interface.Video.IRecorder m_RecorderDevice;
        private MIRAVEL.Common.Interface.Configuration.IConfigurationManager m_ConfigManager;
        /// <summary>
        /// Passed as the third argument of SetLisyRotPanPushSpeed when the push-rod timer fires
        /// while pulling is still active.
        /// </summary>
        private const int C_PULL_PUSHROD_SPEED = -60;
        /// <summary>
        /// Backing field for ApplicationEventManager, filled lazily on first read unless a value is
        /// set first.
        /// </summary>
        private MIRAVEL.Service.Interface.ApplicationEvents.IApplicationEventManager m_ApplicationEventManager;
        /// <summary>
        /// The current view, or null. Almost every view update also checks IsHandleCreated, because
        /// posting to a control with no handle cannot run.
        /// </summary>
        private IViBob m_View;
        /// <summary>
        /// Intercom child view model, kept so the most recently created one can be reached.
        /// </summary>
        private IVmBobIntercom m_ViewModelBobIntercom;
        /// <summary>
        /// m_ModelBob cast to IBop. It is null when there is no device or when the device is not an
        /// IBop. IsEmergencyStop treats null as stopped, and the setter clears the view in that
        /// case.
        /// </summary>
        private MIRAVEL.Hardware.Interface.Bob.IBop m_Bob;
        /// <summary>
        /// Current device of any kind. Only it gets OnDeviceStatusChanged unconditionally; the
        /// other subscriptions need the IBop cast to succeed.
        /// </summary>
        private MIRAVEL.Hardware.Interface.Common.IHardwareDeviceBase m_ModelBob;
        /// <summary>
        /// Kept as a field so its three error handlers can be removed from the old instance before
        /// a new one is taken. DropSubject does not touch it. HandleSystemErrors and the push-rod
        /// logic read it.
        /// </summary>
        private MIRAVEL.Hardware.Interface.Bob.IKraData m_KraData;
        /// <summary>
        /// Kept as a field for the same reason as m_KraData: the setter removes the old handler
        /// itself before replacing the instance.
        /// </summary>
        private MIRAVEL.Hardware.Interface.Bob.IPressureData m_PressureData;
        /// <summary>
        /// Set by RefreshViewAfterModelBobChanged and cleared by the first pressure event handled
        /// after that. This makes the extended-pressure layout get decided once per device change.
        /// </summary>
        private bool m_InitPressureData;
        #endregion

        #region IVmBob Members

        /// <summary>
        /// Must run before the device or unit-system state reaches the view. The facade and service
        /// data are resolved here, and any earlier call that dereferences them fails.
        /// </summary>
        public void Initialize() {
            m_ConfigManager = MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance;

            // Both lookups go through the shared container by name. A missing registration
            // surfaces from GetInstance before any subscription is made.
            m_BobFacade = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<MIRAVEL.Hardware.Interface.Common.IHardwareDevices>("BobDriver");
            m_ServiceSystemData = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<MIRAVEL.Hardware.Interface.Common.IServiceSystemData>("ServiceSystemData");
            // Subscribed before ModelBob is assigned. A device change raised from here on swaps
            // the model through m_BobFacade_OnDeviceChanged.
            m_BobFacade.OnDeviceChanged += this.m_BobFacade_OnDeviceChanged;
            // Runs the whole ModelBob setter: children get the device, the old device is dropped,
            // and the new device's events are subscribed.
            this.ModelBob = m_BobFacade.Machine;
            // The video devices are read from the Spring context. No handler runs here, so
            // m_TwoEyes and m_RecorderDevice stay null until the first change event arrives.
            MIRAVEL.Hardware.Interface.Video.IVideoDevices videoDevices = (MIRAVEL.Hardware.Interface.Video.IVideoDevices)ContextRegistry.GetContext().GetObject("VideoDevices");
            videoDevices.OnCaptureDeviceChanged += VideoDevices_OnCaptureDeviceChanged;
            videoDevices.OnRecorderDeviceChanged += VideoDevices_OnRecorderDeviceChanged;
            // Feet maps to Imperial and every other LCUnit value maps to Metric. UpdateUnitSystem
            // drops the value if the view has no handle yet.
            this.UpdateUnitSystem(m_ServiceSystemData.LCUnit == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.ELCUnit.Feet ? MIRAVEL.Common.Interface.EUnitSystem.Imperial: MIRAVEL.Common.Interface.EUnitSystem.Metric);
            // Later unit changes arrive through the UnitSystemChanged application event and go to
            // HandleUnitSystemChangedEvent.
            ApplicationEventManager.RegisterSubscriber(HandleUnitSystemChangedEvent, EIBAKApplicationEvent.UnitSystemChanged);
            // The handler is removed before it is added, so calling Initialize twice still leaves
            // exactly one subscription on the singleton manager.
            m_JoystickManager.OnJoystickSenvsivityModeChanged -= OnJoystickSenvsivityModeChanged;
            m_JoystickManager.OnJoystickSenvsivityModeChanged += OnJoystickSenvsivityModeChanged;
        }

        private void OnJoystickSenvsivityModeChanged(object aSender, EJoystickSensivityMode aJoystickSensivityMode) {
            SetJoystickSensivityMode(aJoystickSensivityMode);
        }

        /// <summary>
        /// Posts a flag that is true only for Manual; every other mode yields false. When the view
        /// is missing or has no handle the value is dropped. RefreshView later re-reads the current
        /// mode from the joystick manager and applies it.
        /// </summary>
        private void SetJoystickSensivityMode(EJoystickSensivityMode aJoystickSensivityMode) {
            if (m_View != null && m_View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(m_View?.SynchronizingObject,
                   new System.Action(() => {
                       m_View.IsJoystickSensivityModeManual = aJoystickSensivityMode == EJoystickSensivityMode.Manual;
                   }));
            }
        }

        /// <summary>
        /// The previous recorder is detached first, so a recorder that has been replaced no longer
        /// changes the view. A new recorder is kept only when it passes both type checks; otherwise
        /// the field stays null.
        /// </summary>
        private void VideoDevices_OnRecorderDeviceChanged(object sender, EventArgs e) {
            if (m_RecorderDevice != null) {
                m_RecorderDevice.OnStateChanged -= recoderDevice_OnStateChanged;
                m_RecorderDevice = null;
            }
            // Re-reads the video devices from the context instead of using the sender, so the
            // current RecorderDevice is what gets checked.
            MIRAVEL.Hardware.Interface.Video.IVideoDevices videoDevices = (MIRAVEL.Hardware.Interface.Video.IVideoDevices)ContextRegistry.GetContext().GetObject("VideoDevices");
            if (videoDevices?.RecorderDevice is MIRAVEL.Hardware.Interface.Video.ITwoEyes) {
                if (videoDevices?.RecorderDevice is MIRAVEL.Hardware.Interface.Video.IRecorder) {
                    m_RecorderDevice = (MIRAVEL.Hardware.Interface.Video.IRecorder)videoDevices.RecorderDevice;
                    // The handler is removed before it is added, so the same recorder instance
                    // reported twice still gets one subscription.
                    m_RecorderDevice.OnStateChanged -= this.recoderDevice_OnStateChanged;
                    m_RecorderDevice.OnStateChanged += this.recoderDevice_OnStateChanged;
                }
            }
        }

        /// <summary>
        /// Ignored while there is no view. The view property is set on the thread that raised the
        /// event, without marshalling.
        /// </summary>
        private void recoderDevice_OnStateChanged(object sender, EventArgs e) {
            if (this.View == null) {
                return;
            }
            if (m_RecorderDevice != null && m_RecorderDevice is MIRAVEL.Hardware.Interface.Video.ITwoEyes) {
                // The buttons are disabled while the recorder is Continued or FreezeFrame and
                // enabled in every other state. For example, State FreezeFrame gives
                // TwoEyesVideoModusEnabled = false.
                this.View.TwoEyesVideoModusEnabled = !(m_RecorderDevice.State == MIRAVEL.Hardware.Interface.Video.EVideoState.Continued
              || m_RecorderDevice.State == MIRAVEL.Hardware.Interface.Video.EVideoState.FreezeFrame);
            }
        }

        /// <summary>
        /// Forwards the new mode and the videos-changed flag to the view's button state. It is
        /// dropped when there is no view.
        /// </summary>
        private void m_TwoEyes_OnTwoEyesVideoModusChanged(MIRAVEL.Hardware.Interface.Video.ETwoEyesVideoModus aTwoEyesVideoModus, bool aVideosChanged) {
            if (this.View == null) {
                return;
            }
            this.View.SetTwoEyesVideoModusButtons(aTwoEyesVideoModus, aVideosChanged);
        }

        /// <summary>
        /// Swaps the two-eyes subscription on every capture-device change. The old device is
        /// detached first so it can no longer drive the buttons.
        /// </summary>
        private void VideoDevices_OnCaptureDeviceChanged(object sender, EventArgs e) {
            if (m_TwoEyes != null) {
                m_TwoEyes.OnTwoEyesVideoModusChanged -= m_TwoEyes_OnTwoEyesVideoModusChanged;
                m_TwoEyes = null;
            }
            MIRAVEL.Hardware.Interface.Video.IVideoDevices videoDevices = (MIRAVEL.Hardware.Interface.Video.IVideoDevices)ContextRegistry.GetContext().GetObject("VideoDevices");
            // Only an ITwoEyes capture device shows the two-eyes controls. The buttons are synced
            // to its current mode at once instead of waiting for its next event.
            if (videoDevices?.CaptureDevice is MIRAVEL.Hardware.Interface.Video.ITwoEyes) {
                m_TwoEyes = videoDevices.CaptureDevice as MIRAVEL.Hardware.Interface.Video.ITwoEyes;
                m_TwoEyes.OnTwoEyesVideoModusChanged += m_TwoEyes_OnTwoEyesVideoModusChanged;
                if (this.View != null) {
                    this.View.TwoEyesVideoModusVisible = true;
                    this.View.SetTwoEyesVideoModusButtons(m_TwoEyes.TwoEyesVideoModus, m_TwoEyes.VideosChanged);
                }
            } else if (this.View != null) {
                this.View.TwoEyesVideoModusVisible = false;
            }
        }

        /// <summary>
        /// Gets or sets the event manager.
        /// </summary>
        /// <value>The event manager.</value>
        public MIRAVEL.Service.Interface.ApplicationEvents.IApplicationEventManager ApplicationEventManager {
            // On first read the manager is fetched from the Spring context and cached. A value
            // assigned through the setter is used as it is.
            get { return m_ApplicationEventManager ?? (m_ApplicationEventManager = (MIRAVEL.Service.Interface.ApplicationEvents.IApplicationEventManager)ContextRegistry.GetContext().GetObject("ApplicationEventManager")); }
            set { m_ApplicationEventManager = value; }
        }

        /// <summary>
        /// Only acts when EventValue is an EUnitSystem; events carrying any other payload are
        /// ignored.
        /// </summary>
        private void HandleUnitSystemChangedEvent(object aSender, ApplicationEventArgs aApplicationEventArgs) {
            if (aApplicationEventArgs.EventValue is MIRAVEL.Common.Interface.EUnitSystem) {
                this.UpdateUnitSystem((MIRAVEL.Common.Interface.EUnitSystem)aApplicationEventArgs.EventValue);
            }
        }

        private delegate void UpdateUnitSystemDelegate(MIRAVEL.Common.Interface.EUnitSystem aUnitSystem);

        /// <summary>
        /// Posts the unit system to the view on its synchronizing object. It does nothing while the
        /// view is missing or has no handle.
        /// </summary>
        private void UpdateUnitSystem(MIRAVEL.Common.Interface.EUnitSystem aUnitSystem) {
            if (this.View != null && this.View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View?.SynchronizingObject,
                   new System.Action(() => {
                       View.UnitSystem = aUnitSystem;
                   }));
            }
        }

        /// <summary>
        /// Disables the view before the device swap, so controls cannot act on the old device. The
        /// ModelBob setter then subscribes the new device, and RefreshView sets Enabled again from
        /// its status.
        /// </summary>
        private void m_BobFacade_OnDeviceChanged(object sender, EventArgs e) {
            if (m_View != null && m_View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(m_View?.SynchronizingObject,
                   new System.Action(() =>
                   {
                       m_View.Enabled = false;
                   }));
            }
            // Always reassigns, even when Machine returns the same instance. That means the same
            // device is dropped and subscribed again.
            this.ModelBob = this.m_BobFacade.Machine;
        }

        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        public IViBob View {
            get { return m_View; }
            // Moves the handle-created subscription from the old view to the new one. A device
            // that is already known is refreshed right away, then each sub-view is passed to its
            // panel property.
            set {
                if (m_View != null) {
                    this.m_View.OnControlHandleCreated -= this.View_OnHandleCreated;
                }
                m_View = value;
                if (m_View != null) {
                    this.m_View.OnControlHandleCreated += this.View_OnHandleCreated;
                }
                // RefreshView posts only if the handle already exists. Otherwise
                // View_OnHandleCreated does the refresh later.
                if (m_View != null && m_Bob != null) {
                    this.RefreshView();
                }
                // ViewBobCamera, ViewBobCameraLightExt and ViewBobCameraUpc all get the same
                // InspectionCameraView object under three interfaces. Each one creates its own
                // child view model for it.
                this.ViewBobCamera = this.View?.InspectionCameraView;
                this.ViewBobCameraLightExt = this.View?.InspectionCameraView;
                // These two come from casting the view itself. When the view does not implement
                // the interface the cast gives null and no child view model is created.
                this.ViewBobLocationSender = value as IViBobLocationSender;
                this.ViewBobIntercom = value as IViBobIntercom;
                this.ViewBobCameraUpc = this.View?.InspectionCameraView;
                this.ViewBobCameraLaser = this.View?.CameraLaserView;
                this.ViewBobCameraTiltModus = this.View?.CameraTiltModusView;
                this.ViewBobAudioVoIp = this.View?.VoIpView;
                this.ViewBobCleaningCamera = this.View?.CameraCleaningView;
                this.ViewBobCutter = this.View?.CutterView;
                this.ViewJoystickSensivity = this.View?.JoystickSensivityView;
            }
        }

        /// <summary>
        /// Before the handle exists every post is skipped. This handler therefore replays the
        /// model-dependent setup by posting it, then runs RefreshView, which posts its own update.
        /// </summary>
        private void View_OnHandleCreated(object aSender, EventArgs aEventArgs) {
            SynchronizeHelper.BeginInvoke(this.View?.SynchronizingObject, new System.Action(this.RefreshViewAfterModelBobChanged));
            this.RefreshView();
        }

        /// <summary>
        /// Returns the live list itself, not a copy. Several panel setters add to it through this
        /// property, and outside callers can change it too.
        /// </summary>
        public IList<IVmBobBase> ViewModels {
            get => m_ViewModels;
        }

        #endregion

        #region IVmBobBase Members
        /// <summary>
        /// Calls UpdateView on each child in insertion order on the calling thread. It does not
        /// marshal to the view.
        /// </summary>
        private void UpdateViews() {
            foreach (IVmBobBase vm in m_ViewModels) {
                vm.UpdateView();
            }
        }
        #endregion

        #region ViewBopCamera
        /// <summary>
        /// Created lazily by the ViewBobCamera getter, or assigned from the view's
        /// InspectionCameraView by the View setter.
        /// </summary>
        private IViBobInspectionCameraPanel m_ViewBobCamera;

        /// <summary>
        /// Gets or sets the view bob camera.
        /// </summary>
        /// <value>The view bob camera.</value>
        private IViBobInspectionCameraPanel ViewBobCamera {
            // The first read asks the factory for an Inspection panel. The result goes through an
            // "as" cast, so a panel of another type leaves the field null and no child view model
            // is created.
            get {
                if (m_ViewBobCamera == null) {
                    m_ViewBobCamera = CameraControlPanelFactory.Instance.CreateBopCameraPanel(MIRAVEL.Hardware.Interface.Bob.EVideoSource.Inspection) as IViBobInspectionCameraPanel;
                    InitializeInspectionCameraPanel();
                }

                return m_ViewBobCamera;
            }
            // Each assignment, null included, runs InitializeInspectionCameraPanel. A non-null
            // panel therefore gets a fresh camera view model added to the list on every View
            // change.
            set {
                m_ViewBobCamera = value;
                InitializeInspectionCameraPanel();
            }
        }

        /// <summary>
        /// Links a container-made IVmBobCamera to the panel in both directions and gives it the
        /// current device as an IBop. The device is null when the model is not an IBop.
        /// </summary>
        private void InitializeInspectionCameraPanel() {
            if (m_ViewBobCamera != null) {
                IVmBobCamera vm = (IVmBobCamera)ContainerProvider.Container.GetInstance<IVmBobCamera>();
                vm.View = m_ViewBobCamera;
                m_ViewBobCamera.ViewModelBobCamera = vm;
                vm.Device = this.ModelBob as MIRAVEL.Hardware.Interface.Bob.IBop;
                m_ViewModels.Add(vm);
            }
        }
        #endregion

        #region ViewBopObserverCamera
        private IViBobObserverCameraPanel m_ViewObserverCamera;

        /// <summary>
        /// Gets the view bob observer camera.
        /// </summary>
        /// <value>The view bob observer camera.</value>
        private IViBobObserverCameraPanel ViewBobObserverCamera {
            // Created and wired only on first read. There is no setter, so the panel stays the
            // same for the lifetime of this object.
            get {
                if (m_ViewObserverCamera == null) {
                    m_ViewObserverCamera = CameraControlPanelFactory.Instance.CreateBopCameraPanel(MIRAVEL.Hardware.Interface.Bob.EVideoSource.Observer) as IViBobObserverCameraPanel;
                    InitializeObserverCameraPanel();
                }

                return m_ViewObserverCamera;
            }
        }

        /// <summary>
        /// Reading ViewBobCamera here may itself create and register the inspection panel when it
        /// does not exist yet.
        /// </summary>
        private void InitializeObserverCameraPanel() {
            if (m_ViewObserverCamera != null) {
                // Focus and shutter availability are copied from the inspection panel once, when
                // the observer panel is built. They are not read again afterwards.
                m_ViewObserverCamera.IsFocusAvailable = this.ViewBobCamera.FocusAvailable;
                m_ViewObserverCamera.IsShutterAvailable = this.ViewBobCamera.ShutterAvailable;
                IVmBobObserverCamera vm = (IVmBobObserverCamera)ContainerProvider.Container.GetInstance<IVmBobObserverCamera>();
                vm.View = m_ViewObserverCamera;
                m_ViewObserverCamera.ViewModelObserverCamera = vm;
                vm.Device = this.ModelBob as MIRAVEL.Hardware.Interface.Bob.IBop;
                m_ViewModels.Add(vm);
            }
        }
        #endregion

        #region ViewBopRearCamera
        private IViBobRearCameraPanel m_ViewRearCamera;

        /// <summary>
        /// Gets the view bob rear camera.
        /// </summary>
        /// <value>The view bob rear camera.</value>
        private IViBobRearCameraPanel ViewBobRearCamera {
            // Built on first read only; a factory result of another type leaves the field null.
            // The next read then asks the factory again.
            get {
                if (m_ViewRearCamera == null) {
                    m_ViewRearCamera = CameraControlPanelFactory.Instance.CreateBopCameraPanel(MIRAVEL.Hardware.Interface.Bob.EVideoSource.Rear) as IViBobRearCameraPanel;
                    if (m_ViewRearCamera != null) {
                        IVmBobRearCamera vm = (IVmBobRearCamera)ContainerProvider.Container.GetInstance<IVmBobRearCamera>();
                        vm.View = m_ViewRearCamera;
                        m_ViewRearCamera.ViewModelRearCamera = vm;
                        vm.Device = this.ModelBob as MIRAVEL.Hardware.Interface.Bob.IBop;
                        m_ViewModels.Add(vm);
                    }
                }
                return m_ViewRearCamera;
            }
        }
        #endregion

        #region ViewBopFrontCamera
        private IViBobFrontCameraPanel m_ViewFrontCamera;

        /// <summary>
        /// Gets the view bob front camera.
        /// </summary>
        /// <value>The view bob front camera.</value>
        private IViBobCameraPanel ViewBobFrontCamera {
            // The field keeps the front-panel type while the property returns the base
            // camera-panel type. The view model is attached through the generic ViewModel
            // property.
            get {
                if (m_ViewFrontCamera == null) {
                    m_ViewFrontCamera = CameraControlPanelFactory.Instance.CreateBopCameraPanel(MIRAVEL.Hardware.Interface.Bob.EVideoSource.Front) as IViBobFrontCameraPanel;
                    if (m_ViewFrontCamera != null) {
                        IVmBobFrontCamera vm = (IVmBobFrontCamera)ContainerProvider.Container.GetInstance<IVmBobFrontCamera>();
                        vm.View = m_ViewFrontCamera;
                        m_ViewFrontCamera.ViewModel = vm;
                        vm.Device = this.ModelBob as MIRAVEL.Hardware.Interface.Bob.IBop;
                        m_ViewModels.Add(vm);
                    }
                }
                return m_ViewFrontCamera;
            }
        }
        #endregion

        #region IViBobCameraLightExt
        private IViBobCameraLightExt m_ViewBobCameraLightExt;

        /// <summary>
        /// Write-only. Each non-null value gets a new IVmBobCameraLightExt that is linked both ways
        /// and appended to the child list.
        /// </summary>
        private IViBobCameraLightExt ViewBobCameraLightExt {
            set {
                m_ViewBobCameraLightExt = value;
                if (m_ViewBobCameraLightExt != null) {
                    IVmBobCameraLightExt vm = (IVmBobCameraLightExt)ContainerProvider.Container.GetInstance<IVmBobCameraLightExt>();
                    vm.View = value;
                    value.ViewModelCameraLightExt = vm;
                    m_ViewModels.Add(vm);
                }
            }
        }
        #endregion

        #region ViewBopLocationSender
        private IViBobLocationSender m_ViewBobLocationSender;

        /// <summary>
        /// Fed from the view cast to IViBobLocationSender, so a view without that interface clears
        /// the field and adds no child.
        /// </summary>
        private IViBobLocationSender ViewBobLocationSender {
            set {
                m_ViewBobLocationSender = value;
                if (m_ViewBobLocationSender != null) {
                    IVmBobLocationSender vm = (IVmBobLocationSender)ContainerProvider.Container.GetInstance<IVmBobLocationSender>();
                    vm.View = value;
                    value.ViewModeLocationSender = vm;
                    m_ViewModels.Add(vm);
                }
            }
        }
        #endregion

        #region IViBobCameraUpc
        private IViBobCameraUpc m_ViewBobCameraUpc;

        /// <summary>
        /// Pulls the view model from the container with a visibility strategy for
        /// EUpcVisibilityCondition.Rxd2AndFromTypeFahrpanelIsAvailable. The other panels resolve
        /// without an argument.
        /// </summary>
        private IViBobCameraUpc ViewBobCameraUpc {
            set {
                m_ViewBobCameraUpc = value;
                if (m_ViewBobCameraUpc != null) {
                    IVmBobCameraUpc vm = (IVmBobCameraUpc)ContainerProvider.Container.
                        GetInstance<IVmBobCameraUpc>(UpcVisibilityStrategyFactory.Instance.Create(EUpcVisibilityCondition.Rxd2AndFromTypeFahrpanelIsAvailable));
                    vm.View = m_ViewBobCameraUpc;
                    m_ViewBobCameraUpc.ViewModelBobCameraUpc = vm;
                    ViewModels.Add(vm);
                }
            }
        }
        #endregion

        #region IViBobCameraLaser
        private IViBobCameraLaser m_ViewBobCameraLaser;

        /// <summary>
        /// Creates and links a laser view model for a non-null CameraLaserView; null clears the
        /// field and creates nothing.
        /// </summary>
        private IViBobCameraLaser ViewBobCameraLaser {
            set {
                m_ViewBobCameraLaser = value;
                if (m_ViewBobCameraLaser != null) {
                    IVmBobCameraLaser vm = (IVmBobCameraLaser)ContainerProvider.Container.GetInstance<IVmBobCameraLaser>();
                    vm.View = m_ViewBobCameraLaser;
                    m_ViewBobCameraLaser.ViewModelBobCameraLaser = vm;
                    ViewModels.Add(vm);
                }
            }
        }
        #endregion

        #region IViBobCameraTiltModus
        private IViBobCameraTiltModus m_ViewBobCameraTiltModus;

        /// <summary>
        /// Creates and links a tilt-mode view model for a non-null CameraTiltModusView.
        /// </summary>
        private IViBobCameraTiltModus ViewBobCameraTiltModus {
            set {
                m_ViewBobCameraTiltModus = value;
                if (m_ViewBobCameraTiltModus != null) {
                    IVmBobCameraTiltModus vm = (IVmBobCameraTiltModus)ContainerProvider.Container.GetInstance<IVmBobCameraTiltModus>();
                    vm.View = m_ViewBobCameraTiltModus;
                    m_ViewBobCameraTiltModus.ViewModelBobCameraTiltModus = vm;
                    ViewModels.Add(vm);
                }
            }
        }
        #endregion

        #region ViewBobAudioVoIp
        private IViAudioVoIp m_ViewBobAudioVoIp;

        /// <summary>
        /// Creates and links a VoIP audio view model for a non-null VoIpView.
        /// </summary>
        private IViAudioVoIp ViewBobAudioVoIp {
            set {
                m_ViewBobAudioVoIp = value;
                if (m_ViewBobAudioVoIp != null) {
                    IVmBobAudioVoIp vm = (IVmBobAudioVoIp)ContainerProvider.Container.GetInstance<IVmBobAudioVoIp>();
                    vm.View = m_ViewBobAudioVoIp;
                    m_ViewBobAudioVoIp.ViewModelAudioVoIp = vm;
                    ViewModels.Add(vm);
                }
            }
        }
        #endregion

        #region ViewBobCleaningCamera
        private IViBobCameraCleaning m_ViewBobCameraCleaning;

        /// <summary>
        /// Creates and links a camera-cleaning view model for a non-null CameraCleaningView.
        /// </summary>
        private IViBobCameraCleaning ViewBobCleaningCamera {
            set {
                m_ViewBobCameraCleaning = value;
                if (m_ViewBobCameraCleaning != null) {
                    IVmBobCameraCleaning vm = (IVmBobCameraCleaning)ContainerProvider.Container.GetInstance<IVmBobCameraCleaning>();
                    vm.View = m_ViewBobCameraCleaning;
                    m_ViewBobCameraCleaning.ViewModelCameraCleaning = vm;
                    ViewModels.Add(vm);
                }
            }
        }

        #endregion

        #region ViewBobCutter
        /// <summary>
        /// Has no backing field. Besides its own view model it wires the cutter's nested air-cutter
        /// and blast-winch sub-views, and each of those is skipped when null.
        /// </summary>
        private IViBobCutter ViewBobCutter {
            set {
                if (value != null) {
                    IViBobCutter viewBobCutter = value;
                    IVmBobCutter vm = (IVmBobCutter)ContainerProvider.Container.GetInstance<IVmBobCutter>();
                    vm.View = viewBobCutter;
                    viewBobCutter.ViewModel = vm;
                    ViewModels.Add(vm);
                    InitializeVmAirCutter(viewBobCutter.ViewAirCutter);
                    InitializeVmBlastWinch(viewBobCutter.ViewBlastWinch);
                }
            }
        }
        #endregion

        #region ViewJoystickSensivity

        /// <summary>
        /// Creates and links the joystick sensitivity view model for a non-null
        /// JoystickSensivityView.
        /// </summary>
        private IViBobJoystickSensivity ViewJoystickSensivity {
            set {
                if (value != null) {
                    IViBobJoystickSensivity viewJoystickSensivity = value;
                    IVmBobJoystickSensivity vm = ContainerProvider.Container.GetInstance<IVmBobJoystickSensivity>();
                    vm.View = viewJoystickSensivity;
                    viewJoystickSensivity.ViewModel = vm;
                    ViewModels.Add(vm);
                }
            }
        }
        #endregion

        #region InitializeBlastWinch

        #region InitializeBlastWinch
        /// <summary>
        /// Creates and registers the blast-winch view model; it does nothing for a null sub-view.
        /// </summary>
        private void InitializeVmBlastWinch(IViBobBlastWinch aView) {
            if (aView != null) {
                IVmBobBlastWinch vm = ContainerProvider.Container.GetInstance<IVmBobBlastWinch>();
                vm.View = aView;
                aView.ViewModel = vm;
                ViewModels.Add(vm);
            }
        }
        #endregion

        #region InitializeAirCutter
        /// <summary>
        /// Creates and registers the air-cutter view model; it does nothing for a null sub-view.
        /// </summary>
        private void InitializeVmAirCutter(IViBobMicroGatorAir aView) {
            if (aView != null) {
                IVmBobMicroGatorAir vm = ContainerProvider.Container.GetInstance<IVmBobMicroGatorAir>();
                vm.View = aView;
                aView.ViewModel = vm;
                ViewModels.Add(vm);
            }
        }
        #endregion

        #endregion

        #region ViewBobIntercom
        private IViBobIntercom m_ViewBobIntercom;

        /// <summary>
        /// When a device is already known the intercom is enabled only if DeviceStatus is Present
        /// and shown only if Active. Without a device its state is left unchanged. The view model
        /// is created either way when the view is non-null.
        /// </summary>
        private IViBobIntercom ViewBobIntercom {
            set {
                m_ViewBobIntercom = value;
                if (m_ViewBobIntercom != null && m_Bob != null) {
                    m_ViewBobIntercom.Enabled = m_Bob.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Present;
                    m_ViewBobIntercom.PanelVisible = m_Bob.Active;
                }
                if (m_ViewBobIntercom != null) {
                    m_ViewModelBobIntercom = ContainerProvider.Container.GetInstance<IVmBobIntercom>();
                    m_ViewModelBobIntercom.View = m_ViewBobIntercom;
                    m_ViewBobIntercom.ViewModelBobIntercom = m_ViewModelBobIntercom;
                    ViewModels.Add(m_ViewModelBobIntercom);

                }
            }
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Called when [button is blinking to show an error].
        /// </summary>
        public void OnButtonIsBlinkingToShowAnError() {
            // Asks the service data to raise its status-control warning event; it does nothing
            // before Initialize has set the field.
            m_ServiceSystemData?.FireEventOnSystemNotificationWarningOrErrorInStatusControl();
        }

        /// <summary>
        /// Called when [click config camera control].
        /// </summary>
        public void OnClickConfigCameraCtrl() {
            ((IApplicationEventManager)ContextRegistry.GetContext().GetObject("ApplicationEventManager")).RaiseEvent(
  new ApplicationEventArgs(EIBAKApplicationEvent.ShowCameraCtrlConfig.ToString(), EApplicationEventType.Notification, null, null, null, this), ESyncEventReceiver.Thread);
        }

        /// <summary>
        /// Passes the view along with the confirmation and relies on Initialize having set
        /// m_ServiceSystemData.
        /// </summary>
        public void OnClickSendEExConfirm() {
            m_ServiceSystemData.ConfirmEexMessage(this.View);
        }

        /// <summary>
        /// Called when [set screen brightness].
        /// </summary>
        /// <param name="aValue">A value.</param>
        public void SetScreenBrightness(int aValue) {
            // Clamps the value to 0..100 before writing it to the device: -5 becomes 0, 130
            // becomes 100 and 42 stays 42. It does nothing without an IBop device.
            if (m_Bob != null) {
                if (aValue < 0) {
                    aValue = 0;
                }
                if (aValue > 100) {
                    aValue = 100;
                }
                m_Bob.ScreenBrightness = aValue;
            }
        }

        /// <summary>
        /// The three two-eyes commands do nothing while no ITwoEyes capture device is attached.
        /// </summary>
        public void OnClickTwoEyesShowLeftVideo() {
            m_TwoEyes?.ShowOnlyTheLeftVideo();
        }

        public void OnClickTwoEyesShowRightVideo() {
            m_TwoEyes?.ShowOnlyTheRightVideo();
        }

        public void OnClickTwoEyesShowBothVideos() {
            m_TwoEyes?.ShowBothVideos();
        }

        /// <summary>
        /// Raises ShowPeripheralConfig through the ApplicationEventManager singleton.
        /// OnClickConfigCameraCtrl instead fetches its manager from the Spring context.
        /// </summary>
        public void OnShowHardwareConfigClick() {
            MIRAVEL.Service.Interface.ApplicationEvents.ApplicationEventManager.Instance.RaiseEvent(
                new ApplicationEventArgs(EIBAKApplicationEvent.ShowPeripheralConfig.ToString(), EApplicationEventType.Notification, null, null, null, this), ESyncEventReceiver.Thread);
        }

        #endregion

        #region BobModel

        /// <summary>
        /// Current device; its setter is protected, so subclasses can swap devices the same way.
        /// </summary>
        public MIRAVEL.Hardware.Interface.Common.IHardwareDeviceBase ModelBob {
            get {
                return m_ModelBob;
            }
            // The steps run in a fixed order. First the new device and an UpdateView go to every
            // child. Then the old device is dropped while m_ModelBob and m_Bob still point at it.
            // Then the new device is stored and subscribed. Setting null drops the old device but
            // leaves the view as it was.
            protected set {
                // Provide model for view models.
                foreach (IVmBobBase vm in m_ViewModels) {
                    // A device that is not an IBop gives children a null device, the same as
                    // having no device.
                    vm.Device = value as MIRAVEL.Hardware.Interface.Bob.IBop;
                    vm.UpdateView();
                }

                // DropSubject reads m_ModelBob and m_Bob, so it must run before either field is
                // overwritten.
                if (this.m_ModelBob != null) {
                    this.DropSubject();
                    this.m_Bob = null;
                }
                m_ModelBob = value;
                if (m_ModelBob != null) {
                    // Status changes are subscribed for any device. All the other subscriptions
                    // below need the IBop cast to succeed.
                    m_ModelBob.OnDeviceStatusChanged += this.m_MaxiQuickBob_OnDeviceStatusChanged;
                    m_Bob = m_ModelBob as MIRAVEL.Hardware.Interface.Bob.IBop;
                    if (m_Bob != null) {
                        MIRAVEL.Hardware.Interface.Common.IPowerSupplyOneAccu powerSupplyOneAccu = null;
                        MIRAVEL.Hardware.Interface.Bob.ICutterData cutterData = null;
                        MIRAVEL.Hardware.Interface.Bob.INanoGatorData nanoGatorData = null;
                        MIRAVEL.Hardware.Interface.Bob.IKraNanoGatorInfo kraNanoInfo = null;
                        MIRAVEL.Hardware.Interface.Bob.IWaterTube waterTube = null;
                        MIRAVEL.Hardware.Interface.Bob.ICameraInfo camInfo = null;
                        // Only IMaxiQuick devices report control-board version changes, which
                        // refresh the snake-mode and water-tube buttons.
                        if (m_Bob is MIRAVEL.Hardware.Interface.Bob.IMaxiQuick) {
                            ((MIRAVEL.Hardware.Interface.Bob.IMaxiQuick)m_Bob).OnVersionInfoSteuerplatineChanged += this.m_MaxiQuickBob_OnVersionSteuerplatineChanged;
                        }
                        m_Bob.OnCameraDeviceChanged += this.m_MaxiQuickBob_OnCameraDeviceChanged;
                        m_Bob.OnScreenBrightnessChanged += this.m_MaxiQuickBob_OnScreenBrightnessChanged;
                        m_Bob.OnShutdownRequest += this.m_MaxiQuickBob_OnShutdownRequest;
                        m_Bob.OnEexProtectionFired += this.m_MaxiQuickBob_OnEexProtectionFired;
                        m_Bob.OnEexStatusChanged += this.m_MaxiQuickBob_OnEexStatusChanged;
                        m_Bob.OnEmergencyStop += this.m_Bob_OnEmergencyStop;
                        // IKra devices expose an inspection video monitor whose source changes
                        // pick which camera panel the view shows.
                        MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.IKra kraBop = m_Bob as MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.IKra;
                        if (kraBop != null) {
                            if (kraBop.BopInspectionVideoSignalMonitor != null) {
                                kraBop.BopInspectionVideoSignalMonitor.OnInspectionVideoSourceChanged += this.M_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged;
                            }
                        }
                        MIRAVEL.Hardware.Interface.Bob.IBP2Base kraBp2Base = m_Bob as MIRAVEL.Hardware.Interface.Bob.IBP2Base;
                        if (kraBp2Base != null) {
                            // Registers the tractor-device handler so the pressure caption follows
                            // tractor changes.
                            RegisterKraInfoEvents(kraBp2Base);
                            // The handler is removed before it is added. If the hardware info is
                            // already ready the event will not fire again, so the visibility is
                            // set at once.
                            kraBp2Base.OnHardwareInfoReady -= OnBp2BaseHardwareInfoReady;
                            kraBp2Base.OnHardwareInfoReady += OnBp2BaseHardwareInfoReady;
                            if (kraBp2Base.HardwareInfoReady) {
                                SetJoystickSensivityButtonVisibility();
                            }
                            // Each optional capability is subscribed only when GetImplemented
                            // returns it. The same queries are repeated in DropSubject to remove
                            // the handlers.
                            MIRAVEL.Hardware.Interface.Common.IPowerSupplyTwoAccus powerSupplyTwoAccus = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Common.IPowerSupplyTwoAccus>();
                            if (powerSupplyTwoAccus != null) {
                                powerSupplyTwoAccus.OnAccuPowerSupplyChangedEventHandler += m_VmBob_OnTwoAccusPowerSupplyChangedEventHandler;
                            }
                            powerSupplyOneAccu = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Common.IPowerSupplyOneAccu>();
                            if (powerSupplyOneAccu != null) {
                                powerSupplyOneAccu.OnAccuPowerSupplyChangedEventHandler += this.m_VmBob_OnOneAccuPowerSupplyChangedEventHandler;
                            }
                            MIRAVEL.Hardware.Interface.Bob.IExtentionKit extentionKit = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IExtentionKit>();
                            if (extentionKit != null) {
                                extentionKit.OnExtentionKitChangedEventHandler += this.ExtentionKit_OnExtentionKitChangedEventHandler;
                            }
                            // All four error sources share one handler, which recomputes the full
                            // error set instead of tracking each flag separately.
                            kraBp2Base.OnShieldErrorDeimos += this.Bp2Bob_OnSystemError;
                            kraBp2Base.OnShieldErrorLisy += this.Bp2Bob_OnSystemError;
                            kraBp2Base.OnShieldErrorTractor += this.Bp2Bob_OnSystemError;
                            kraBp2Base.OnCommunicationErrorCamera += this.Bp2Bob_OnSystemError;
                            // Error flag changes and value changes on the cutter both lead to
                            // HandleSystemErrors(true), which also passes the cutter data to the
                            // view.
                            cutterData = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.ICutterData>();
                            if (cutterData != null) {
                                cutterData.OnSnakeModeChanged += this.m_VmBob_OnSnakeModeChanged;
                                cutterData.OnMotorErrorChanged += this.m_MillingData_OnSystemErrorChanged;
                                cutterData.OnTemperatureWarningChanged += this.m_MillingData_OnSystemErrorChanged;
                                cutterData.OnTemperatureChanged += this.CutterData_OnSystemInfoChanged;
                                cutterData.OnHumidityChanged += this.CutterData_OnSystemInfoChanged;
                                cutterData.OnCutterMotorAmperageChanged += this.CutterData_OnSystemInfoChanged;
                            }

                            nanoGatorData = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.INanoGatorData>();
                            if (nanoGatorData != null) {
                                nanoGatorData.OnNanoGatorErrorChanged += this.m_VmBob_OnNanoGatorErrorChanged;
                                nanoGatorData.OnNanoGatorDataChanged += this.m_NanoGatorData_OnNanoGatorDataChanged;
                            }
                            kraNanoInfo = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IKraNanoGatorInfo>();
                            if (kraNanoInfo != null) {
                                kraNanoInfo.OnSnakeModeAvailableDataChanged += this.kraNanoGatorInfo_OnSnakeModeAvailableDataChanged;
                            }
                            waterTube = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IWaterTube>();
                            if (waterTube != null) {
                                waterTube.OnWaterTubeChangedEventHandler += this.m_WaterTube_OnWaterTubeChangedEventHandler;
                            }
                            camInfo = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.ICameraInfo>();
                            if (camInfo != null) {
                                // The handlers are removed and then added, so resubscribing the
                                // same camera-info instance does not duplicate them.
                                camInfo.OnCameraDeviceChanged -= this.m_CameraInfo_OnCameraDeviceChanged;
                                camInfo.OnCameraFeatureChanged -= this.CameraInfoOnCameraFeatureChanged;
                                camInfo.OnCameraDeviceChanged += this.m_CameraInfo_OnCameraDeviceChanged;
                                camInfo.OnCameraFeatureChanged += this.CameraInfoOnCameraFeatureChanged;
                            }
                            // DropSubject does not remove these handlers, so they are detached
                            // from the previous KraData right here before the field is replaced.
                            if (this.m_KraData != null) {
                                this.m_KraData.OnShieldErrorChanged -= this.KraData_OnCommunicationErrorSystemErrorChanged;
                                this.m_KraData.OnCommunicationErrorChanged -= this.KraData_OnCommunicationErrorSystemErrorChanged;
                                this.m_KraData.OnCommunicationErrorLiftChanged -= this.KraData_OnCommunicationErrorSystemErrorChanged;
                            }
                            m_KraData = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IKraData>();
                            if (m_KraData != null) {
                                this.m_KraData.OnShieldErrorChanged += this.KraData_OnCommunicationErrorSystemErrorChanged;
                                this.m_KraData.OnCommunicationErrorChanged += this.KraData_OnCommunicationErrorSystemErrorChanged;
                                this.m_KraData.OnCommunicationErrorLiftChanged += this.KraData_OnCommunicationErrorSystemErrorChanged;
                            }
                            // The old pressure handler is detached before the new source is taken,
                            // for the same reason as m_KraData.
                            if (m_PressureData != null) {
                                m_PressureData.OnPressureDataChanged -= this.m_PressureData_OnPressureDataChanged;
                            }
                            m_PressureData = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IPressureData>();
                            if (m_PressureData != null) {
                                m_PressureData.OnPressureDataChanged += this.m_PressureData_OnPressureDataChanged;
                            }

                            // A change in the winch communication error shares the KraData
                            // handler, so it too recomputes the error set without the extra
                            // NanoGator info.
                            MIRAVEL.Hardware.Interface.Bob.IWinchData winchData = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IWinchData>();
                            if (winchData != null) {
                                winchData.OnCommunicationErrorWinchChanged += this.KraData_OnCommunicationErrorSystemErrorChanged;
                                winchData.OnWinchExternallyControlledChanged += this.M_WinchData_OnWinchExternallyControlledChanged;
                            }
                            // Pull requests for the push rod start and stop the timer sequence in
                            // OnPullLisyPushRodActiveChanged.
                            kraBp2Base.OnPullLisyPushRodActiveChanged += this.OnPullLisyPushRodActiveChanged;
                        }

                        // Posts the model-dependent setup and the enable state in one step.
                        // Without a handle, View_OnHandleCreated performs both later.
                        if (m_View != null && m_View.IsHandleCreated) {
                            SynchronizeHelper.BeginInvoke(View?.SynchronizingObject,
           new System.Action(() =>
           {
               this.RefreshViewAfterModelBobChanged();
               this.RefreshView();
           }));
                        }
                    } else if (m_View != null && View.IsHandleCreated) {
                        SynchronizeHelper.BeginInvoke(View?.SynchronizingObject,
                            new System.Action(() =>
                            {
                                m_View.CameraControlPanel = null;
                                m_View.PanelVisible = false;
                                m_View.Enabled = false;
                            }));
                    }
                }
            }
        }

        private void OnBp2BaseHardwareInfoReady(object aSender, EventArgs aE) {
            SetJoystickSensivityButtonVisibility();
        }

        /// <summary>
        /// The joystick sensitivity button shows only when the device is an IBP2Base whose
        /// CutterManager reports IsGatorAvailable as true. Any null along that chain hides it.
        /// </summary>
        private void SetJoystickSensivityButtonVisibility() {
            if (m_View != null && m_View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(m_View?.SynchronizingObject,
                    new System.Action(() =>
                    {
                        m_View.JoystickFunctionSensivityVisible = (m_Bob as MIRAVEL.Hardware.Interface.Bob.IBP2Base)?.CutterManager?.IsGatorAvailable == true;
                    }));
            }
        }

        /// <summary>
        /// Subscribes to tractor changes only when the device implements IKraInfoCommon; a null
        /// argument is tolerated.
        /// </summary>
        private void RegisterKraInfoEvents(MIRAVEL.Hardware.Interface.Bob.IBP2Base aBp2Base) {
            MIRAVEL.Hardware.Interface.Bob.IKraInfoCommon kraInfoCommon = aBp2Base?.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IKraInfoCommon>();
            if (kraInfoCommon != null) {
                kraInfoCommon.OnTractorDeviceChanged += this.KraInfoCommon_OnTractorDeviceChanged;
            }
        }

        private void KraInfoCommon_OnTractorDeviceChanged(object aSender, EventArgs aEventArgs) {
            AdjustTractorPressureCaption();
        }

        /// <summary>
        /// Computed on the UI thread from ModelBob as it is when the post runs. A ROBO tractor
        /// shows the enum text for ROBO; any other tractor, or no tractor info, shows
        /// resMessageText.TractorCaption.
        /// </summary>
        private void AdjustTractorPressureCaption() {
            if (View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(() =>
                    {
                        MIRAVEL.Hardware.Interface.Bob.IKraInfoCommon kraInfoCommon = (ModelBob as MIRAVEL.Hardware.Interface.Bob.IBP2Base)?.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IKraInfoCommon>();
                        View.TractorPressureCaption = kraInfoCommon != null && kraInfoCommon.TractorDevice == MIRAVEL.Common.Interface.ETractorDevices.ROBO
                            ? MIRAVEL.Common.EnumHelper.EnumHelper.GetText(MIRAVEL.Common.Interface.ETractorDevices.ROBO)
 : resMessageText.TractorCaption;
                    }));
            }
        }

        private void M_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged(object aSender, MIRAVEL.Hardware.Interface.Bob.EVideoSource aSource) {
            SetCameraControlPanel(aSource);
        }

        /// <summary>
        /// Maps the source to its lazily built panel, so the first switch to a source creates that
        /// panel. A source not listed in the switch leaves the current panel in place.
        /// </summary>
        private void SetCameraControlPanel(MIRAVEL.Hardware.Interface.Bob.EVideoSource aSource) {
            if (View?.IsHandleCreated == true) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(() =>
                    {
                        switch (aSource) {
                            case MIRAVEL.Hardware.Interface.Bob.EVideoSource.Inspection:
                                View.CameraControlPanel = this.ViewBobCamera;
                                break;
                            case MIRAVEL.Hardware.Interface.Bob.EVideoSource.Observer:
                                View.CameraControlPanel = this.ViewBobObserverCamera;
                                break;
                            case MIRAVEL.Hardware.Interface.Bob.EVideoSource.Rear:
                                View.CameraControlPanel = this.ViewBobRearCamera;
                                break;
                            case MIRAVEL.Hardware.Interface.Bob.EVideoSource.Front:
                                View.CameraControlPanel = this.ViewBobFrontCamera;
                                break;
                        }
                    }));
            }
        }

        /// <summary>
        /// Temperature, humidity and motor current changes all lead to HandleSystemErrors(true), so
        /// the view receives fresh NanoGator and cutter details.
        /// </summary>
        private void CutterData_OnSystemInfoChanged(object sender, int aValue) {
            HandleSystemErrors(true);
        }

        private void m_NanoGatorData_OnNanoGatorDataChanged(MIRAVEL.Hardware.Interface.Bob.INanoGatorData aPressureData) {
            HandleSystemErrors(true);
        }

        private void m_MillingData_OnSystemErrorChanged(object sender, bool aValue) {
            HandleSystemErrors(true);
        }

        private void m_VmBob_OnNanoGatorErrorChanged(MIRAVEL.Hardware.Interface.Bob.INanoGatorData aPressureData) {
            HandleSystemErrors(true);
        }

        /// <summary>
        /// Rebuilds the whole ESystemErrors flag set from scratch on the UI thread by OR-ing one
        /// bit per active condition, then hands it to the view. When aShowNanoGaterInfos is true,
        /// the AdditionalNanoGatorInfo bit is added and the data objects are passed to the view.
        /// </summary>
        private void HandleSystemErrors(bool aShowNanoGaterInfos = false) {
            if (View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View?.SynchronizingObject,
                    new System.Action(() =>
                    {
                        Interface.Bob.ESystemErrors systemErrors = Interface.Bob.ESystemErrors.NoError;
                        // Example: ShieldError on KraData plus ShieldErrorDeimos on the device
                        // gives ShieldErrorKra | ShieldErrorInsp. ShieldErrorTractor below sets
                        // the same ShieldErrorKra bit, so either source lights it.
                        if (m_KraData != null) {
                            if (m_KraData.ShieldError) {
                                systemErrors |= Interface.Bob.ESystemErrors.ShieldErrorKra;
                            }
                            if (m_KraData.CommunicationErrorLift) {
                                systemErrors |= Interface.Bob.ESystemErrors.CommunicationKraDeimos;
                            }
                            if (m_KraData.CommunikationError) {
                                systemErrors |= Interface.Bob.ESystemErrors.CommunicationKraMotion;
                            }
                        }

                        MIRAVEL.Hardware.Interface.Bob.IBP2Base bp2Base = m_Bob as MIRAVEL.Hardware.Interface.Bob.IBP2Base;
                        if (bp2Base != null) {
                            if (bp2Base.ShieldErrorTractor) {
                                systemErrors |= Interface.Bob.ESystemErrors.ShieldErrorKra;
                            }
                            if (bp2Base.ShieldErrorDeimos) {
                                systemErrors |= Interface.Bob.ESystemErrors.ShieldErrorInsp;
                            }
                            if (bp2Base.ShieldErrorLisy) {
                                systemErrors |= Interface.Bob.ESystemErrors.ShieldErrorMotion;
                            }
                            if (bp2Base.CommunicationErrorCamera) {
                                systemErrors |= Interface.Bob.ESystemErrors.CommunicationCamera;
                            }

                            MIRAVEL.Hardware.Interface.Bob.IWinchData winchInfo = bp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IWinchData>();
                            if (winchInfo != null) {
                                if (winchInfo.CommunicationErrorWinch) {
                                    systemErrors |= Interface.Bob.ESystemErrors.CommunicationWinch;
                                }
                            }

                            // Each NanoGator condition maps to its own flag. The lookup repeats on
                            // every call, so a capability that appears later is still picked up.
                            MIRAVEL.Hardware.Interface.Bob.INanoGatorData nanogatorErr = (MIRAVEL.Hardware.Interface.Bob.INanoGatorData)bp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.INanoGatorData>();
                            if (nanogatorErr != null) {
                                if (nanogatorErr.TemperaturOverflowStop) {
                                    systemErrors |= Interface.Bob.ESystemErrors.NanoGatorTemperatureOverflow;
                                }
                                if (nanogatorErr.AcFailPowerSupply) {
                                    systemErrors |= Interface.Bob.ESystemErrors.NanoGatorPowerErrors;
                                }
                                if (nanogatorErr.FanErrorPowerSupply) {
                                    systemErrors |= Interface.Bob.ESystemErrors.NanoGatorFanError;
                                }
                                if (nanogatorErr.ErrorWaterpump) {
                                    systemErrors |= Interface.Bob.ESystemErrors.NanoGatorWaterPumpError;
                                }
                                // Two checks are inverted: the voltage error is set when
                                // VoltageOkPowerSupply is false, and the water-missing flag when
                                // WaterExists is false.
                                if (!nanogatorErr.VoltageOkPowerSupply) {
                                    systemErrors |= Interface.Bob.ESystemErrors.NanoGatorVoltageError;
                                }
                                if (nanogatorErr.ErrorWaterSensor) {
                                    systemErrors |= Interface.Bob.ESystemErrors.NanoGatorWaterSensorError;
                                }
                                if (!nanogatorErr.WaterExists) {
                                    systemErrors |= Interface.Bob.ESystemErrors.NanoGatorWaterMissing;
                                }
                                // The info bit and the data object are added only when the call
                                // asked for details; error-flag-only calls leave the view's
                                // previous info object in place.
                                if (aShowNanoGaterInfos) {
                                    systemErrors |= Interface.Bob.ESystemErrors.AdditionalNanoGatorInfo;
                                    View.NanoGatorInfos = nanogatorErr;
                                }
                            }
                            // Cutter TemperatureWarning and MotorError each add their milling
                            // flag.
                            MIRAVEL.Hardware.Interface.Bob.ICutterData cutterErr = (MIRAVEL.Hardware.Interface.Bob.ICutterData)bp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.ICutterData>();
                            if (cutterErr != null) {
                                if (cutterErr.TemperatureWarning) {
                                    systemErrors |= Interface.Bob.ESystemErrors.MillingHumidityError;
                                }
                                if (cutterErr.MotorError) {
                                    systemErrors |= Interface.Bob.ESystemErrors.MillingMotorError;
                                }
                                if (aShowNanoGaterInfos) {
                                    systemErrors |= Interface.Bob.ESystemErrors.AdditionalNanoGatorInfo;
                                    View.NanoGatorInfos2 = cutterErr;
                                }
                            }
                        }
                        // Called even when the result is NoError, which lets the view clear errors
                        // that were shown before.
                        View.ShowSystemErrors(systemErrors);
                    }));
            }
        }

        /// <summary>
        /// Communication and shield error changes recompute the flags without the extra NanoGator
        /// detail bit.
        /// </summary>
        private void KraData_OnCommunicationErrorSystemErrorChanged(object sender, bool aValue) {
            HandleSystemErrors(false);
        }

        private void Bp2Bob_OnSystemError(object sender, EventArgs e) {
            HandleSystemErrors(false);
        }

        /// <summary>
        /// The camera-feature refresh is posted to the UI thread, while the child view models are
        /// updated straight away on the event's thread.
        /// </summary>
        private void CameraInfoOnCameraFeatureChanged(object aSender, EventArgs aEventArgs) {
            if ((View != null) && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new Action(UpdateViewWithCameraFeatures));
            }

            UpdateViews();
        }

        /// <summary>
        /// The first event after a device change decides whether the extended pressures are shown
        /// at all. Later events write values only while that section is visible. If the view has no
        /// handle the event is dropped and m_InitPressureData stays set.
        /// </summary>
        private void m_PressureData_OnPressureDataChanged(MIRAVEL.Hardware.Interface.Bob.IPressureData aPressureData) {
            if (m_View != null && m_View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(m_View.SynchronizingObject,
                    new Action(() =>
                    {
                        if (this.m_InitPressureData) {
                            this.InitPressureData(aPressureData);
                            if (m_View.PressureExtendedVisible) {
                                this.m_View.SetExtendedPressuresVisibility(aPressureData);
                            }

                            // Cleared only after the layout step, so the visibility decision runs
                            // once per device change.
                            this.m_InitPressureData = false;
                        }

                        if (m_View.PressureExtendedVisible) {
                            m_View.PressureCriticalState = aPressureData.PressureCriticalState;
                            m_View.SetExtendedPressures(aPressureData);
                        }
                    }));
            }
        }

        /// <summary>
        /// Shows the extended pressure section only when AnyPressureAvailable reports at least one
        /// pressure, inside a BeginUpdate/EndUpdate bracket.
        /// </summary>
        private void InitPressureData(MIRAVEL.Hardware.Interface.Bob.IPressureData aPressureData) {
            m_View.BeginUpdate();

            m_View.PressureExtendedVisible = aPressureData.AnyPressureAvailable();

            m_View.EndUpdate();
        }

        /// <summary>
        /// A null extension kit is ignored. Otherwise the mode is applied on the UI thread.
        /// </summary>
        private void ExtentionKit_OnExtentionKitChangedEventHandler(object aSender, MIRAVEL.Hardware.Interface.Bob.IExtentionKit aEventArgs) {
            if (aEventArgs != null) {
                if (View != null && View.IsHandleCreated) {
                    SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                        new Action(() =>
                        {
                            SetExtensionMode(aEventArgs);
                        }));
                }
            }
        }

        /// <summary>
        /// With a real extension device, both the hardware-config button and the view's
        /// ExtentionKit follow ExtentionModus. With None the button is hidden and ExtentionKit
        /// keeps its previous value.
        /// </summary>
        private void SetExtensionMode(MIRAVEL.Hardware.Interface.Bob.IExtentionKit aEventArgs) {
            // Config-Button sichbar schalten
            if (aEventArgs.ExtensionDevice != MIRAVEL.Hardware.Interface.Bob.EExtensionKitDevice.None) {
                m_View.ButtonHardwareConfigVisible = aEventArgs.ExtentionModus;
                m_View.ExtentionKit = aEventArgs.ExtentionModus;
            } else {
                m_View.ButtonHardwareConfigVisible = false;
            }
        }

        /// <summary>
        /// Re-reads the single-accu supply on the UI thread. A PercentCharge event sets the icon
        /// and the charge; a LowBattery event sets only the emergency flag. Other event kinds
        /// change nothing.
        /// </summary>
        private void m_VmBob_OnOneAccuPowerSupplyChangedEventHandler(object sender, MIRAVEL.Hardware.Interface.Common.EAccuPowerSupplyEvent aAccuEvent) {
            if (m_Bob != null && View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new Action(() =>
                    {
                        MIRAVEL.Hardware.Interface.Common.IPowerSupplyOneAccu powerSupply = ((MIRAVEL.Hardware.Interface.Bob.IBP2Base)m_Bob).GetImplemented<MIRAVEL.Hardware.Interface.Common.IPowerSupplyOneAccu>();
                        if (powerSupply != null) {
                            if (aAccuEvent == MIRAVEL.Hardware.Interface.Common.EAccuPowerSupplyEvent.PercentCharge) {
                                // Both comparisons are strict, so a charge exactly equal to
                                // ACCU_FULL_TO_HALF_BORDER counts as half empty, and one equal to
                                // ACCU_HALF_TO_EMPTY_BORDER counts as almost dead.
                                if (powerSupply.AccuCharge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                    View.AccuStateIcon = EAccuStateIcon.AccuIsFull;
                                } else if (powerSupply.AccuCharge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                    View.AccuStateIcon = EAccuStateIcon.AccuIsHalfEmpty;
                                } else {
                                    View.AccuStateIcon = EAccuStateIcon.AccuIsAlmostDead;
                                }
                                View.AccuCharge = powerSupply.AccuCharge;
                            } else if (aAccuEvent == MIRAVEL.Hardware.Interface.Common.EAccuPowerSupplyEvent.LowBattery) {
                                View.AccuEmergency = powerSupply.LowBattery;
                            }
                        }
                    }));
            }
        }

        /// <summary>
        /// Only an IMiniLite2 supplies the two-accu data here; any other device returns without
        /// touching the view. The icon combines the presence of each accu, which one is in use, and
        /// a three-band level per accu.
        /// </summary>
        private void m_VmBob_OnTwoAccusPowerSupplyChangedEventHandler(object sender, MIRAVEL.Hardware.Interface.Common.EAccuPowerSupplyEvent aAccuEvent) {
            if (m_Bob != null && View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new Action(() =>
                    {
                        MIRAVEL.Hardware.Interface.Common.IPowerSupplyTwoAccus powerSupply = null;
                        if (m_Bob is MIRAVEL.Hardware.Interface.Bob.IMiniLite2) {
                            powerSupply = ((MIRAVEL.Hardware.Interface.Bob.IMiniLite2)m_Bob).AccuPowerSupply;
                        }

                        if (powerSupply == null) {
                            return;
                        }

                        // A single connected accu gets the same strict two-border banding as the
                        // one-accu handler, under its own icon set.
                        if (powerSupply.Accu1Connected && !powerSupply.Accu2Connected) {
                            if (powerSupply.Accu1Charge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsFull;
                            } else if (powerSupply.Accu1Charge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsHalfEmpty;
                            } else {
                                View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsAlmostDead;
                            }
                        } else if (!powerSupply.Accu1Connected && powerSupply.Accu2Connected) {
                            if (powerSupply.Accu2Charge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsFull;
                            } else if (powerSupply.Accu2Charge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsHalfEmpty;
                            } else {
                                View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsAlmostDead;
                            }
                        } else if (powerSupply.Accu1Connected && powerSupply.Accu1Used && powerSupply.Accu2Connected) {
                            if (powerSupply.Accu2Charge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                if (powerSupply.Accu1Charge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsFullAndAccu2IsFull;
                                } else if (powerSupply.Accu1Charge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsHalfEmptyAndAccu2IsFull;
                                } else {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsAlmostDeadAndAccu2IsFull;
                                }
                            } else if (powerSupply.Accu2Charge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                if (powerSupply.Accu1Charge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsFullAndAccu2IsHalfEmpty;
                                } else if (powerSupply.Accu1Charge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsHalfEmptyAndAccu2IsHalfEmpty;
                                } else {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsAlmostDeadAndAccu2IsHalfEmpty;
                                }
                            } else {
                                if (powerSupply.Accu1Charge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsFullAndAccu2IsAlmostDead;
                                } else if (powerSupply.Accu1Charge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsHalfEmptyAndAccu2IsAlmostDead;
                                } else {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu1IsAlmostDeadAndAccu2IsAlmostDead;
                                }
                            }
                        } else if (powerSupply.Accu1Connected && powerSupply.Accu2Connected && powerSupply.Accu2Used) {
                            if (powerSupply.Accu1Charge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                if (powerSupply.Accu2Charge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsFullAndAccu1IsFull;
                                } else if (powerSupply.Accu2Charge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsHalfEmptyAndAccu1IsFull;
                                } else {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsAlmostDeadAndAccu1IsFull;
                                }
                            } else if (powerSupply.Accu1Charge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                if (powerSupply.Accu2Charge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsFullAndAccu1IsHalfEmpty;
                                } else if (powerSupply.Accu2Charge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsHalfEmptyAndAccu1IsHalfEmpty;
                                } else {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsAlmostDeadAndAccu1IsHalfEmpty;
                                }
                            } else {
                                if (powerSupply.Accu2Charge > powerSupply.ACCU_FULL_TO_HALF_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsFullAndAccu1IsAlmostDead;
                                } else if (powerSupply.Accu2Charge > powerSupply.ACCU_HALF_TO_EMPTY_BORDER) {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsHalfEmptyAndAccu1IsAlmostDead;
                                } else {
                                    View.AccuMiniLite2StateIcon = EAccuMiniLiteStateIcon.Accu2IsAlmostDeadAndAccu1IsAlmostDead;
                                }
                            }
                        }
                        // Latched on the first ActiveAccu event and never reset by this class.
                        if (aAccuEvent == MIRAVEL.Hardware.Interface.Common.EAccuPowerSupplyEvent.ActiveAccu && !View.AccuInfoUsedChanges) {
                            View.AccuInfoUsedChanges = true;
                        }
                        // The low-battery flag is copied on every event, whatever branch ran
                        // above.
                        View.AccuEmergencyMiniLite2 = powerSupply.LowBattery;
                    }));
            }
        }

        /// <summary>
        /// Drops the subject.
        /// </summary>
        public void DropSubject() {
            // remove events
            m_ModelBob.OnDeviceStatusChanged -= this.m_MaxiQuickBob_OnDeviceStatusChanged;
            // Mirrors the subscriptions made in the ModelBob setter. Optional capabilities are
            // looked up again with GetImplemented to remove each handler. KraData and PressureData
            // handlers are left alone, because the setter detaches those itself.
            if (m_Bob != null) {
                if (m_Bob is MIRAVEL.Hardware.Interface.Bob.IMaxiQuick) {
                    ((MIRAVEL.Hardware.Interface.Bob.IMaxiQuick)m_Bob).OnVersionInfoSteuerplatineChanged -= this.m_MaxiQuickBob_OnVersionSteuerplatineChanged;
                }
                m_Bob.OnCameraDeviceChanged -= this.m_MaxiQuickBob_OnCameraDeviceChanged;
                m_Bob.OnDeviceStatusChanged -= this.m_MaxiQuickBob_OnDeviceStatusChanged;
                m_Bob.OnScreenBrightnessChanged -= this.m_MaxiQuickBob_OnScreenBrightnessChanged;
                m_Bob.OnShutdownRequest -= this.m_MaxiQuickBob_OnShutdownRequest;
                m_Bob.OnEexProtectionFired -= this.m_MaxiQuickBob_OnEexProtectionFired;
                m_Bob.OnEexStatusChanged -= this.m_MaxiQuickBob_OnEexStatusChanged;
                m_Bob.OnEmergencyStop -= this.m_Bob_OnEmergencyStop;

                MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.IKra kraBop = m_Bob as MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.IKra;
                if (kraBop != null) {
                    if (kraBop.BopInspectionVideoSignalMonitor != null) {
                        kraBop.BopInspectionVideoSignalMonitor.OnInspectionVideoSourceChanged -= this.M_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged;
                    }
                }

                // Only IBP2Base devices carry the capability handlers, so other IBop devices stop
                // after the common event removals.
                if (m_Bob is MIRAVEL.Hardware.Interface.Bob.IBP2Base) {
                    MIRAVEL.Hardware.Interface.Bob.IBP2Base kraBp2Base = (MIRAVEL.Hardware.Interface.Bob.IBP2Base)m_Bob;
                    UnregisterKraInfoEvents(kraBp2Base);
                    MIRAVEL.Hardware.Interface.Common.IPowerSupplyTwoAccus powerSupplyTwoAccus = ((MIRAVEL.Hardware.Interface.Bob.IBP2Base)kraBp2Base).GetImplemented<MIRAVEL.Hardware.Interface.Common.IPowerSupplyTwoAccus>();
                    if (powerSupplyTwoAccus != null) {
                        powerSupplyTwoAccus.OnAccuPowerSupplyChangedEventHandler -= m_VmBob_OnTwoAccusPowerSupplyChangedEventHandler;
                    }
                    MIRAVEL.Hardware.Interface.Common.IPowerSupplyOneAccu powerSupplyOneAccu = ((MIRAVEL.Hardware.Interface.Bob.IBP2Base)kraBp2Base).GetImplemented<MIRAVEL.Hardware.Interface.Common.IPowerSupplyOneAccu>();
                    if (powerSupplyOneAccu != null) {
                        powerSupplyOneAccu.OnAccuPowerSupplyChangedEventHandler -= this.m_VmBob_OnOneAccuPowerSupplyChangedEventHandler;
                    }
                    MIRAVEL.Hardware.Interface.Bob.IExtentionKit extentionKit = ((MIRAVEL.Hardware.Interface.Bob.IBP2Base)kraBp2Base).GetImplemented<MIRAVEL.Hardware.Interface.Bob.IExtentionKit>();
                    if (extentionKit != null) {
                        extentionKit.OnExtentionKitChangedEventHandler -= this.ExtentionKit_OnExtentionKitChangedEventHandler;
                    }
                    kraBp2Base.OnShieldErrorDeimos -= this.Bp2Bob_OnSystemError;
                    kraBp2Base.OnShieldErrorLisy -= this.Bp2Bob_OnSystemError;
                    kraBp2Base.OnShieldErrorTractor -= this.Bp2Bob_OnSystemError;
                    kraBp2Base.OnCommunicationErrorCamera -= this.Bp2Bob_OnSystemError;
                    MIRAVEL.Hardware.Interface.Bob.ICutterData cutterErr = (MIRAVEL.Hardware.Interface.Bob.ICutterData)kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.ICutterData>();
                    if (cutterErr != null) {
                        cutterErr.OnSnakeModeChanged -= this.m_VmBob_OnSnakeModeChanged;
                        cutterErr.OnMotorErrorChanged -= this.m_MillingData_OnSystemErrorChanged;
                        cutterErr.OnTemperatureWarningChanged -= this.m_MillingData_OnSystemErrorChanged;
                        cutterErr.OnTemperatureChanged -= this.CutterData_OnSystemInfoChanged;
                        cutterErr.OnHumidityChanged -= this.CutterData_OnSystemInfoChanged;
                        cutterErr.OnCutterMotorAmperageChanged -= this.CutterData_OnSystemInfoChanged;
                    }
                    MIRAVEL.Hardware.Interface.Bob.INanoGatorData nanogatorErr = (MIRAVEL.Hardware.Interface.Bob.INanoGatorData)kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.INanoGatorData>();
                    if (nanogatorErr != null) {
                        nanogatorErr.OnNanoGatorErrorChanged -= this.m_VmBob_OnNanoGatorErrorChanged;
                        nanogatorErr.OnNanoGatorDataChanged -= this.m_NanoGatorData_OnNanoGatorDataChanged;
                    }
                    MIRAVEL.Hardware.Interface.Bob.IKraNanoGatorInfo kraNanoInfo = (MIRAVEL.Hardware.Interface.Bob.IKraNanoGatorInfo)kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IKraNanoGatorInfo>();
                    if (kraNanoInfo != null) {
                        kraNanoInfo.OnSnakeModeAvailableDataChanged -= this.kraNanoGatorInfo_OnSnakeModeAvailableDataChanged;

                    }
                    MIRAVEL.Hardware.Interface.Bob.IWaterTube waterTube = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IWaterTube>();
                    if (waterTube != null) {
                        waterTube.OnWaterTubeChangedEventHandler -= this.m_WaterTube_OnWaterTubeChangedEventHandler;
                    }
                    MIRAVEL.Hardware.Interface.Bob.ICameraInfo camInfo = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.ICameraInfo>();
                    if (camInfo != null) {
                        camInfo.OnCameraDeviceChanged -= this.m_CameraInfo_OnCameraDeviceChanged;
                        camInfo.OnCameraFeatureChanged -= this.CameraInfoOnCameraFeatureChanged;
                    }

                    MIRAVEL.Hardware.Interface.Bob.IWinchData winchData = kraBp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IWinchData>();
                    if (winchData != null) {
                        winchData.OnCommunicationErrorWinchChanged -= this.KraData_OnCommunicationErrorSystemErrorChanged;
                        winchData.OnWinchExternallyControlledChanged -= this.M_WinchData_OnWinchExternallyControlledChanged;
                    }
                    kraBp2Base.OnPullLisyPushRodActiveChanged -= this.OnPullLisyPushRodActiveChanged;
                }
            }
        }


        /// <summary>
        /// Counterpart of RegisterKraInfoEvents; it does nothing for a null device or one without
        /// IKraInfoCommon.
        /// </summary>
        private void UnregisterKraInfoEvents(MIRAVEL.Hardware.Interface.Bob.IBP2Base aBp2Base) {
            MIRAVEL.Hardware.Interface.Bob.IKraInfoCommon kraInfoCommon = aBp2Base?.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IKraInfoCommon>();
            if (kraInfoCommon != null) {
                kraInfoCommon.OnTractorDeviceChanged -= this.KraInfoCommon_OnTractorDeviceChanged;
            }
        }

        /// <summary>
        /// Children are updated on the event thread first. On the UI thread, temperature is shown
        /// only for a Present IAspecta device whose TemperatureAvailable is true, then the enable
        /// state is refreshed.
        /// </summary>
        private void m_MaxiQuickBob_OnDeviceStatusChanged(object sender, EventArgs e) {
            this.UpdateViews();
            if (View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View?.SynchronizingObject,
                    new System.Action(() =>
                    {
                        if (m_Bob != null) {
                            View.TemperatureVisible = (ModelBob.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Present) && (m_Bob is MIRAVEL.Hardware.Interface.Bob.IAspecta) && ((MIRAVEL.Hardware.Interface.Bob.IAspecta)m_Bob).TemperatureAvailable == true;
                            this.RefreshView();
                        }
                    }));
            }
        }

        /// <summary>
        /// Enabled requires DeviceStatus Present and no emergency stop. PanelVisible requires
        /// Active and an IBop device. The caption and joystick updates run even without a model,
        /// because each checks the view on its own.
        /// </summary>
        private void RefreshView() {
            if (View != null && View.IsHandleCreated && ModelBob != null) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(() =>
                    {
                        View.Enabled = ModelBob.DeviceStatus == MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Present && !IsEmergencyStop();
                        View.PanelVisible = ModelBob.Active && m_Bob != null;
                    }));
            }

            AdjustTractorPressureCaption();
            SetJoystickSensivityMode(m_JoystickManager.JoystickSensivityMode);
        }

        /// <summary>
        /// No IBop device counts as an emergency stop, so RefreshView keeps the view disabled in
        /// that case.
        /// </summary>
        private bool IsEmergencyStop() {
            return m_Bob?.EmergencyStop ?? true;
        }

        private void m_Bob_OnEmergencyStop(object aSender, EventArgs aEventArgs) {
            RefreshView();
        }

        private void m_MaxiQuickBob_OnShutdownRequest(object sender, EventArgs e) {
        }

        /// <summary>
        /// Shows the protection indicator and disables the view while protection is fired. The
        /// warning dialog is shown for the first event only, and later ones return early until the
        /// dialog's call returns and the flag is cleared.
        /// </summary>
        private void m_MaxiQuickBob_OnEexProtectionFired(object aSender, EventArgs aEventArgs) {
            if (View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(() =>
                    {
                        View.EexProtection = m_Bob.EexProtectionFired;
                        View.Enabled = !m_Bob.EexProtectionFired;
                        if (m_Bob.EexProtectionFired) {
                            // The flag and its lock are static, so at most one protection dialog
                            // is open across all VmBob instances at a time.
                            lock (LOCK_OBJ_DIALOG_EEX_PROTECTION) {
                                if (m_DialogEexProtectionVisible) {
                                    return;
                                }
                                m_DialogEexProtectionVisible = true;
                            }
                            MIRAVEL.Common.Interface.Container.ContainerProvider.GetInstance<MIRAVEL.Gui.Interface.Dialogs.IMessageDialog>("MessageDialog").ShowMessageBox(MIRAVEL.Gui.Interface.Dialogs.EDlgIcons.Warning, resMessageText.EexProtectionFiredMessage, resMessageText.EexProtectionFiredCaption, MIRAVEL.Gui.Interface.Dialogs.EMessageDialogButtons.Ok);
                            lock (LOCK_OBJ_DIALOG_EEX_PROTECTION) {
                                m_DialogEexProtectionVisible = false;
                            }
                        }
                    }));
            }
        }

        /// <summary>
        /// EEx status is updated only for devices without IWinchData. Winch devices keep EEx
        /// hidden, as set in UpdateViewWithCameraFeatures and RefreshViewAfterModelBobChanged.
        /// </summary>
        private void m_MaxiQuickBob_OnEexStatusChanged(object aSender, EventArgs aEventArgs) {
            if (View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(() =>
                    {
                        if (!(m_Bob is MIRAVEL.Hardware.Interface.Bob.IBP2Base) || !((MIRAVEL.Hardware.Interface.Bob.IBP2Base)m_Bob).Implements<MIRAVEL.Hardware.Interface.Bob.IWinchData>()) {
                            View.EexVisible = m_Bob.EexStatus;
                            View.EexProtection = m_Bob.EexProtectionFired;
                        }
                    }));
            }
        }

        /// <summary>
        /// Lock for m_DialogEexProtectionVisible. Both are static, so they are shared by every
        /// instance of this class.
        /// </summary>
        private static readonly object LOCK_OBJ_DIALOG_EEX_PROTECTION = new object();
        protected static bool m_DialogEexProtectionVisible = false;

        /// <summary>
        /// A control-board version change can alter what the device offers, so children are updated
        /// and the snake-mode and water-tube buttons are re-evaluated.
        /// </summary>
        private void m_MaxiQuickBob_OnVersionSteuerplatineChanged(object sender, EventArgs e) {
            this.UpdateViews();
            if (m_Bob != null && View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(() =>
                    {
                        View.BeginUpdate();
                        View.SnakeModeVisible = m_Bob.SnakeModeAvailable;
                        View.WaterTubeFillVisible = m_Bob is MIRAVEL.Hardware.Interface.Bob.IBP2Base && ((MIRAVEL.Hardware.Interface.Bob.IBP2Base)m_Bob).Implements<MIRAVEL.Hardware.Interface.Bob.IWaterTube>();
                        View.EndUpdate();
                    }));
            }
        }

        /// <summary>
        /// A camera device change refreshes the camera-related view state on the UI thread and
        /// updates the child view models at once.
        /// </summary>
        private void m_MaxiQuickBob_OnCameraDeviceChanged(object aSender, EventArgs aEventArgs) {
            if (View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(UpdateViewWithCameraFeatures));
            }

            UpdateViews();
        }

        /// <summary>
        /// Same refresh as m_MaxiQuickBob_OnCameraDeviceChanged, triggered from the camera-info
        /// capability; the int payload is not used.
        /// </summary>
        private void m_CameraInfo_OnCameraDeviceChanged(object aSender, int aValue) {
            if (View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(UpdateViewWithCameraFeatures));
            }

            UpdateViews();
        }

        /// <summary>
        /// Runs on the UI thread. It reads m_Bob without a null check, so it relies on a device
        /// being present. Winch devices hide the camera config and EEx controls; others show the
        /// config and mirror the EEx state.
        /// </summary>
        private void UpdateViewWithCameraFeatures() {
            View.BeginUpdate();

            if (m_Bob is MIRAVEL.Hardware.Interface.Bob.IBP2Base && ((MIRAVEL.Hardware.Interface.Bob.IBP2Base)m_Bob).Implements<MIRAVEL.Hardware.Interface.Bob.IWinchData>()) {
                View.CameraCtrlConfigVisible = false;
                View.EexVisible = false;
            } else {
                View.CameraCtrlConfigVisible = true;
                View.EexProtection = m_Bob.EexProtectionFired;
                View.EexVisible = m_Bob.EexStatus;
            }

            if (m_Bob is MIRAVEL.Hardware.Interface.Bob.IBP2Base) {
                MIRAVEL.Hardware.Interface.Bob.ICameraInfo camInfo = ((MIRAVEL.Hardware.Interface.Bob.IBP2Base)m_Bob).GetImplemented<MIRAVEL.Hardware.Interface.Bob.ICameraInfo>();
            }
            View.SnakeModeVisible = m_Bob.SnakeModeAvailable;
            View.WaterTubeFillVisible = m_Bob is MIRAVEL.Hardware.Interface.Bob.IBP2Base && ((MIRAVEL.Hardware.Interface.Bob.IBP2Base)m_Bob).Implements<MIRAVEL.Hardware.Interface.Bob.IWaterTube>();
            View.EndUpdate();
        }

        /// <summary>
        /// Mirrors the device's brightness into the view; it does nothing without an IBop device.
        /// </summary>
        private void m_MaxiQuickBob_OnScreenBrightnessChanged(object sender, EventArgs e) {
            if (View != null && m_Bob != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(() =>
                    {
                        View.ScreenBrightness = m_Bob.ScreenBrightness;
                    }));
            }
        }

        /// <summary>
        /// Toggles snake mode on the cutter capability. It does nothing for non-IBP2Base devices or
        /// devices without ICutterData. The view follows later through OnSnakeModeChanged.
        /// </summary>
        public void OnClickSnakeMode() {
            MIRAVEL.Hardware.Interface.Bob.IBP2Base bp2Base = m_Bob as MIRAVEL.Hardware.Interface.Bob.IBP2Base;
            if (bp2Base != null) {
                MIRAVEL.Hardware.Interface.Bob.ICutterData cutter = (MIRAVEL.Hardware.Interface.Bob.ICutterData)bp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.ICutterData>();
                if (cutter != null) {
                    cutter.SnakeModeActive = !cutter.SnakeModeActive;
                }
            }
        }

        /// <summary>
        /// Toggles water-tube filling; the view follows through the water-tube change event.
        /// </summary>
        public void OnClickWaterTubeFill() {
            MIRAVEL.Hardware.Interface.Bob.IBP2Base bp2Base = m_Bob as MIRAVEL.Hardware.Interface.Bob.IBP2Base;
            if (bp2Base != null) {
                var waterTube = (MIRAVEL.Hardware.Interface.Bob.IWaterTube)bp2Base.GetImplemented<MIRAVEL.Hardware.Interface.Bob.IWaterTube>();
                if (waterTube != null) {
                    waterTube.WaterTubeFillActive = !waterTube.WaterTubeFillActive;
                }
            }
        }

        /// <summary>
        /// Copies the reported snake-mode state to the view on the UI thread.
        /// </summary>
        private void m_VmBob_OnSnakeModeChanged(object sender, bool aValue) {
            if (View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(() =>
                    {
                        View.SnakeModeActive = aValue;
                    }));
            }
        }

        /// <summary>
        /// The NanoGator info decides whether the snake-mode button is shown at all.
        /// </summary>
        private void kraNanoGatorInfo_OnSnakeModeAvailableDataChanged(object sender, bool aValue) {
            if (View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(() =>
                    {
                        View.SnakeModeVisible = aValue;
                    }));
            }
        }

        /// <summary>
        /// Reads the fill state from the event argument, not by querying the device again.
        /// </summary>
        private void m_WaterTube_OnWaterTubeChangedEventHandler(MIRAVEL.Hardware.Interface.Bob.IWaterTube aEventArgs) {
            if (View != null && View.IsHandleCreated) {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new System.Action(() =>
                    {
                        View.WaterTubeFillActive = aEventArgs.WaterTubeFillActive;
                    }));
            }
        }

        /// <summary>
        /// A change to external winch control re-runs the enable and visibility refresh.
        /// </summary>
        private void M_WinchData_OnWinchExternallyControlledChanged(object aSender, bool aValue) {
            RefreshView();
        }
        #endregion

        #region PushRod

        /// <summary>
        /// Timer, active flag and lock are static, so every VmBob instance shares one push-rod
        /// sequence. The timer is created at most once.
        /// </summary>
        private static MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms.ITimerProxy m_PullLisyPushRodTimer = null;
        private static bool m_IsPullLisyPushRodActive = false;
        private static readonly object m_PushRodLockObject = new object();

        /// <summary>
        /// Does nothing while no KraData is known, and in that case the shared flag is not updated
        /// either. A repeated value is ignored. True switches the electric push on and starts the
        /// timer. False zeroes all three speeds before switching the push off.
        /// </summary>
        private void OnPullLisyPushRodActiveChanged(object aSender, bool aValue) {
            if (m_KraData != null) {
                lock (m_PushRodLockObject) {
                    if (m_IsPullLisyPushRodActive != aValue) {
                        m_IsPullLisyPushRodActive = aValue;
                        if (aValue) {
                            m_KraData.LisyElectricPushActive = aValue;
                            if (m_PullLisyPushRodTimer == null) {
                                // Created once with the argument 60 and its Tick handler attached.
                                // Later activations only restart it.
                                m_PullLisyPushRodTimer = MIRAVEL.Common.Interface.NetProxy.System.TimerFactory.Instance.CreateSystemTimer(60);
                                m_PullLisyPushRodTimer.Tick += OnPushRodBackSwitchStateTimer;
                            }

                            if (!m_PullLisyPushRodTimer.Enabled) {
                                m_PullLisyPushRodTimer.Start();
                            }
                        } else {
                            m_KraData.SetLisyRotPanPushSpeed(0, 0, 0);
                            m_KraData.LisyElectricPushActive = aValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When a tick finds the push active it stops the timer and, if pulling is still requested,
        /// sets only the third speed to C_PULL_PUSHROD_SPEED. While the push is not yet active the
        /// timer keeps running and tries again on the next tick.
        /// </summary>
        private void OnPushRodBackSwitchStateTimer(object aSender, EventArgs aEventArgs) {
            lock (m_PushRodLockObject) {
                if (m_KraData?.LisyElectricPushActive == true) {
                    m_PullLisyPushRodTimer.Stop();
                    if (m_IsPullLisyPushRodActive) {
                        m_KraData.SetLisyRotPanPushSpeed(0, 0, C_PULL_PUSHROD_SPEED);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs on the UI thread after a device change or handle creation. It sets the camera
        /// panel, the accu and EEx visibility, the brightness, and the snake-mode and water-tube
        /// buttons from the current device, and arms the pressure-layout step.
        /// </summary>
        private void RefreshViewAfterModelBobChanged() {
            MIRAVEL.Hardware.Interface.Bob.IBP2Base bp2Base = m_Bob as MIRAVEL.Hardware.Interface.Bob.IBP2Base;
            // Uses the monitor's current source and falls back to Inspection when the device has
            // no monitor. SetCameraControlPanel posts again, so the panel switch happens after
            // this method finishes.
            SetCameraControlPanel(((m_Bob as MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.IKra)?.BopInspectionVideoSignalMonitor)?.InspectionVideoSource ?? MIRAVEL.Hardware.Interface.Bob.EVideoSource.Inspection);
            MIRAVEL.Hardware.Interface.Common.IPowerSupplyOneAccu powerSupplyOneAccu = bp2Base?.GetImplemented<MIRAVEL.Hardware.Interface.Common.IPowerSupplyOneAccu>();
            View.IsCameraLightControlCompletelyVisible = m_Bob is MIRAVEL.Hardware.Interface.Bob.IAspecta;
            m_View.BeginUpdate();
            View.AccuMiniLite2Visible = m_Bob is MIRAVEL.Hardware.Interface.Bob.IMiniLite2;
            View.AccuVisible = powerSupplyOneAccu != null;
            // Winch devices hide the camera config and EEx controls. Others show the config and
            // copy the EEx state, which is false when there is no IBop device.
            if (bp2Base?.Implements<MIRAVEL.Hardware.Interface.Bob.IWinchData>() == true) {
                m_View.CameraCtrlConfigVisible = false;
                m_View.EexVisible = false;
            } else {
                m_View.CameraCtrlConfigVisible = true;
                m_View.EexProtection = m_Bob?.EexProtectionFired ?? false;
                m_View.EexVisible = m_Bob?.EexStatus ?? false;
            }
            // Makes the next pressure event decide the extended-pressure layout for this device.
            m_InitPressureData = true;
            // Falls back to 50 when there is no IBop device to read brightness from.
            m_View.ScreenBrightness = m_Bob?.ScreenBrightness ?? 50;
            m_View.SnakeModeVisible = m_Bob?.SnakeModeAvailable ?? false;
            m_View.WaterTubeFillVisible = m_Bob is MIRAVEL.Hardware.Interface.Bob.IBP2Base && ((MIRAVEL.Hardware.Interface.Bob.IBP2Base)m_Bob).Implements<MIRAVEL.Hardware.Interface.Bob.IWaterTube>();
            m_View.EndUpdate();
        }

    }
}
