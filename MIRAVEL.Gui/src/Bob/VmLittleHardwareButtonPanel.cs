/*
 * Drives a small hardware button panel. It takes the current machine from the hardware facade and
 * tracks its status, construction-identifier, Eex and intercom events. From these it sets the
 * visibility and enabled state of the config, measurement, camera-control and OSD buttons, and
 * keeps its child view models on the same device. Initialize builds the intercom and Eex child
 * view models from the view's sub-views, so View should be set first. It then applies feature
 * availability, takes the facade's machine, and subscribes to device and OSD changes. Later events
 * re-run UpdateButtons or UpdateConfigEdeButton, which post work to the view's synchronizing
 * object and do nothing while the view has no handle. Click methods raise application events or
 * this class's events, or show a message when no measurement hardware config is available.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Service.Interface.ApplicationEvents;
using Spring.Context.Support;
using Spring.Objects.Factory;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Common.Interface;
using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Bob
{
    public class VmLittleHardwareButtonPanel : IVmLittleHardwareButtonPanel
    {
        /// <summary>
        /// Child view models added by Initialize. The ModelBob setter and UpdateButtons push the
        /// current device into each of them.
        /// </summary>
        private readonly IList<IVmBobBase> m_ViewModels = new List<IVmBobBase>();

        #region Private fields

        private IViLittleHardwareButtonPanel m_View;
        private IHardwareDevices m_BobFacade;
        private IServiceOSD m_ServiceOSD;
        private IHardwareDeviceBase m_ModelBob;
        private IVideoDevices m_VideoDevices;

        #endregion

        #region Private properties

        /// <summary>
        /// Reads a parameter through TimeConverter; the unboxing cast assumes the value holds a
        /// bool.
        /// </summary>
        private bool IsSoftControl => (bool) TimeConverter.Calculate(EParam.SoftButtonPanel_MachineActive);


        #endregion

        #region Public Events


        /// <summary>
        /// Raised by the click methods below. The measurement, calibration and profiler ones fire
        /// only when a hardware config is available.
        /// </summary>
        public event EventHandler OnConfigHardwareClicked;
        public event EventHandler OnDNMeasurementClicked;
        public event EventHandler OnDFMeasurementClicked;
        public event EventHandler OnSVMeasurementClicked;
        public event EventHandler OnCalibration2LaserCameraClicked;
        public event EventHandler OnTiltCalibrationClicked;
        public event EventHandler OnProfilerRecordingClicked;

        #endregion

        #region Implementation of IVmLittleHardwareButtonPanel

        public IViLittleHardwareButtonPanel View
        {
            get
            {
                return this.m_View;
            }
            set
            {
                if (this.m_View != null)
                {
                    this.m_View.OnControlHandleCreated -= this.M_View_OnControlHandleCreated;
                }
                this.m_View = value;
                if (this.m_View != null)
                {
                    this.m_View.OnControlHandleCreated += this.M_View_OnControlHandleCreated;
                    // A view whose handle already exists gets the same refresh the handle-created
                    // handler performs, run directly here.
                    if (this.m_View.IsHandleCreated)
                    {
                        // The field is checked rather than ServiceOsd, so this does not trigger
                        // the lazy lookup from the Spring context.
                        if (this.m_ServiceOSD != null)
                        {
                            this.UpdateConfigEdeButton();
                        }

                        if (this.ModelBob != null)
                        {
                            this.UpdateButtons();
                        }
                    }
                }
            }
        }

        void M_View_OnControlHandleCreated(object sender, EventArgs e)
        {
            // Same refresh as in the View setter, run when the handle appears later.
            if (this.m_ServiceOSD != null)
            {
                this.UpdateConfigEdeButton();
            }

            if (this.ModelBob != null)
            {
                this.UpdateButtons();
            }
        }

        public IList<IVmBobBase> ViewModels => this.m_ViewModels;

        /// <summary>
        /// Returns the first child view model assignable to T. When none matches it returns
        /// default(T), which is null for reference types.
        /// </summary>
        public T GetViewModel<T>()
        {
            foreach (var vmBobBase in this.m_ViewModels)
            {
                if (vmBobBase is T r)
                {
                    return r;
                }
            }
            return default(T);
        }

        public IHardwareDevices BobFacade
        {
            get
            {
                // Resolved lazily from the Spring context under "BobDriver" on first read and
                // cached; the setter can inject one instead.
                if (this.m_BobFacade == null)
                {
                    this.m_BobFacade = (IHardwareDevices)ContextRegistry.GetContext().GetObject("BobDriver");
                }
                return this.m_BobFacade;
            }
            set => this.m_BobFacade = value;
        }

        /// <summary>
        /// The getter is private. The setter moves every subscription from the old machine to the
        /// new one and hands the new one to each child view model.
        /// </summary>
        public IHardwareDeviceBase ModelBob
        {
            private get
            {
                return this.m_ModelBob;
            }
            set
            {
                if (this.m_ModelBob != null)
                {
                    this.m_ModelBob.OnDeviceStatusChanged -= this.ModelBob_OnDeviceStatusChanged;
                }

                // BP2 Devices
                if (this.m_ModelBob is IBP2Base oldBp2)
                {
                    // The construction-identifier event goes to the same status handler, so it
                    // also triggers a full button refresh.
                    oldBp2.OnConstructionIdentifierChanged -= this.ModelBob_OnDeviceStatusChanged; 
                    oldBp2.OnEexStatusChanged -= this.m_ModelBob_OnEexStatusChanged;

                    // The intercom capability is looked up on the old device so its handler can be
                    // detached; devices without it are skipped.
                    var oldIntercom = oldBp2.GetImplemented< IIntercom>();
                    if (oldIntercom != null)
                    {
                        oldIntercom.OnAvailabilityChanged -= this.Intercom_OnAvailabilityChanged;
                    }


                }

                this.m_ModelBob = value;

                if (this.m_ModelBob != null)
                {
                    this.m_ModelBob.OnDeviceStatusChanged += this.ModelBob_OnDeviceStatusChanged;

                    // An online device gets an immediate refresh, while an offline one waits for
                    // its status event. UpdateButtons posts its work and reads ModelBob when it
                    // runs, so the BP2 handlers below are attached by then.
                    if (this.ModelBob.DeviceStatus == EDeviceStatus.Online)
                    {
                        this.UpdateButtons();
                    }
                }

                // BP2 Devices
                if (this.m_ModelBob is IBP2Base newBp2)
                {
                    newBp2.OnConstructionIdentifierChanged += this.ModelBob_OnDeviceStatusChanged;
                    newBp2.OnEexStatusChanged += this.m_ModelBob_OnEexStatusChanged;

                    var newIntercom = newBp2.GetImplemented<IIntercom>();
                    if (newIntercom != null)
                    {
                        newIntercom.OnAvailabilityChanged += this.Intercom_OnAvailabilityChanged;
                    }
                }

                // Children receive the device as IBop; a device that is not IBop gives them null.
                foreach (var vm in this.ViewModels)
                {
                    vm.Device = this.m_ModelBob as IBop;
                }
            }
        }

        /// <summary>
        /// Only the microphone button visibility changes. The update is posted to the UI thread and
        /// skipped while the view has no handle.
        /// </summary>
        private void Intercom_OnAvailabilityChanged(bool aIsAvailable)
        {
            if (this.View?.IsHandleCreated ?? false)
            {
                SynchronizeHelper.BeginInvoke(this.View.SynchronizingObject, () =>
                {
                    this.View.IsMicrophoneButtonVisible = aIsAvailable;
                });
            }
        }

        private void m_ModelBob_OnEexStatusChanged(object sender, EventArgs e)
        {
            // This handler marshals through the view's own InvokeRequired and BeginInvoke,
            // re-entering itself on the UI thread with the same arguments.
            if (this.View != null && this.View.InvokeRequired)
            {
                this.View.BeginInvoke(new EventHandler(this.m_ModelBob_OnEexStatusChanged), new object[] { sender, e });
                return;
            }

            if (this.View != null && this.m_ModelBob is IBP2Base)
            {
                // The button's visibility follows the Eex status. A false status hides it but
                // leaves the enabled flag as it was.
                this.View.ConfigExProtectionVisible = ((IBop)(IBP2Base)this.m_ModelBob).EexStatus;
                if (((IBop) (IBP2Base) this.m_ModelBob).EexStatus)
                {
                    this.View.ConfigExProtectionEnabled = true;
                }
            }
        }


        public IServiceOSD ServiceOsd
        {
            get
            {
                // Same lazy, cached lookup as BobFacade, under "ServiceOSD".
                if (this.m_ServiceOSD == null)
                {
                    this.m_ServiceOSD = (IServiceOSD)ContextRegistry.GetContext().GetObject("ServiceOSD");
                }
                return this.m_ServiceOSD;
            }
            set => this.m_ServiceOSD = value;
        }

        /// <summary>
        /// Resolved lazily under "VideoDevices" on first read and cached; there is no setter.
        /// </summary>
        public IVideoDevices VideoDevices => this.m_VideoDevices ?? (this.m_VideoDevices = (IVideoDevices)ContextRegistry.GetContext().GetObject("VideoDevices"));


        public void Initialize()
        {
            this.InitializeIntercomViewModel();
            this.InitializeEexProtectionViewModel();

            if (this.View != null)
            {
                // Before any device is known, the panel and its config drop-down show only when
                // hardware config is always possible.
                this.View.Visible = this.View.ConfigHardwareAlwaysPossible;
                this.View.ConfigDropDownButtonVisible = this.View.ConfigHardwareAlwaysPossible;

                var tmpChkDiameter = TimeConverter.FeatureAvailable(EFeatureType.Diameter) == EFeatureAvailableStatus.enabled;
                var tmpChkDeformation = TimeConverter.FeatureAvailable(EFeatureType.Deformation) == EFeatureAvailableStatus.enabled;
                var tmpChkDamage = TimeConverter.FeatureAvailable(EFeatureType.Damage) == EFeatureAvailableStatus.enabled;
                var tmpChkProfiler = TimeConverter.FeatureAvailable(EFeatureType.SectionalViewer) == EFeatureAvailableStatus.enabled;

                this.View.MeasurementDropDownButtonVisible = true;
                this.View.MeasurementDiameterButtonVisible = tmpChkDiameter;
                this.View.MeasurementDeformationButtonVisible = tmpChkDeformation;
                // The damage button also stands for the profiler feature: it shows if either
                // feature is enabled.
                this.View.MeasurementDamageButtonVisible = tmpChkDamage || tmpChkProfiler;
            }

            if (this.BobFacade != null)
            {
                // Setting ModelBob runs the setter's full subscription logic; the device-changed
                // handler repeats it for later swaps.
                this.ModelBob = this.BobFacade.Machine;
                this.BobFacade.OnDeviceChanged += this.BobFacade_OnDeviceChanged;
            }

            if (this.ServiceOsd != null)
            {
                this.ServiceOsd.OnOSDDeviceStatusChanged += this.ServiceOsd_OnOSDDeviceStatusChanged;
                // Called once directly so the OSD button reflects the current OSD state without
                // waiting for a change.
                this.ServiceOsd_OnOSDDeviceStatusChanged(this, null);
            }
        }

        private void InitializeEexProtectionViewModel()
        {
            // The view model is added even when the view or its sub-view is null; its View is then
            // null.
            var exProtectionViewModel = ContainerProvider.Container.GetInstance<IVmBobEexProtection>();
            var exProtectionView      = this.View?.ViewBobEexProtection;
            exProtectionViewModel.View = exProtectionView;

            if (exProtectionView != null)
                exProtectionView.ViewModel = exProtectionViewModel;
            this.m_ViewModels.Add(exProtectionViewModel);
        }

        private void InitializeIntercomViewModel()
        {
            var intercomViewModel = ContainerProvider.Container.GetInstance<IVmBobIntercom>();
            intercomViewModel.View = this.View?.ViewBobIntercom;

            // The back-link is set only when a sub-view exists.
            if (intercomViewModel.View != null) 
                intercomViewModel.View.ViewModelBobIntercom = intercomViewModel;
            this.m_ViewModels.Add(intercomViewModel);
        }

        private void BobFacade_OnDeviceChanged(object sender, EventArgs e)
        {
            // Reassigning detaches the handlers from the previous machine before attaching them to
            // the new one.
            this.ModelBob = this.BobFacade.Machine;
        }

        private void ModelBob_OnDeviceStatusChanged(object sender, EventArgs e)
        {
            this.UpdateButtons();
        }

        /// <summary>
        /// The whole refresh is posted to the view's synchronizing object. ModelBob is read when
        /// the posted work runs, so a device swapped in meanwhile is the one used.
        /// </summary>
        private void UpdateButtons()
        {
            if (this.View != null && this.View.IsHandleCreated)
            {
                SynchronizeHelper.BeginInvoke(this.View.SynchronizingObject, () =>
                {
                    foreach (var cVmBobBase in this.ViewModels)
                    {
                        // Each child gets the device before UpdateView, so it redraws from the
                        // current machine.
                        cVmBobBase.Device = this.ModelBob as IBop;
                        cVmBobBase.UpdateView();
                        // A missing device is treated as offline and inactive.
                        cVmBobBase.Enabled = this.ModelBob != null && this.ModelBob.DeviceStatus == EDeviceStatus.Online;
                        cVmBobBase.PanelVisible = this.ModelBob != null && this.ModelBob.Active;
                    }


                    // Two online BP2 outcomes return early: with winch data and an available
                    // drop-down the full config menu is shown, and otherwise only the measurement
                    // rule applies. Every other case falls through to the reset below.
                    if (this.View != null)
                    {
                        if (this.ModelBob != null && this.ModelBob.DeviceStatus == EDeviceStatus.Online)
                        {
                            if (this.ModelBob is IBP2Base modelBop)
                            {
                                // Cutter tractor devices get no measurement menu; see
                                // IsCutterDevice.
                                this.View.MeasurementDropDownButtonVisible = !this.IsCutterDevice;

                                var bp2Intercom = modelBop.GetImplemented<IIntercom>();
                                this.View.IsMicrophoneButtonVisible = bp2Intercom?.Exists ?? false;
                                // The OSD flags mirror UpdateConfigEdeButton. Here the panel is
                                // forced visible and the rest is skipped.
                                if (modelBop.Implements<IWinchData>() && this.View.ConfigDropDownButtonAvailable)
                                {
                                    this.View.ConfigEdeVisible = this.ServiceOsd.OSDDeviceAvailable;
                                    this.View.ConfigEdeEnabled = this.ServiceOsd.OSDDeviceStatus == EDeviceStatus.Online;
                                    this.View.ConfigDropDownButtonVisible = true;
                                    this.View.ConfigCameraCtrlVisible = true;
                                    this.View.ConfigCameraCtrlEnabled = true;

                                    this.View.ConfigExProtectionVisible = ((IBop)(IBP2Base)this.ModelBob).EexStatus;
                                    this.View.ConfigExProtectionEnabled = ((IBop)(IBP2Base)this.ModelBob).EexStatus;
                                    this.View.Visible = true;
                                    return;
                                }

                                // Example: with ConfigHardwareAlwaysPossible false and a cutter
                                // device, the measurement menu is hidden, so the whole panel is
                                // hidden.
                                this.View.Visible =
                                    this.View.ConfigHardwareAlwaysPossible ||
                                    this.View.MeasurementDropDownButtonVisible;
                                return;
                            }
                        }

                        // Reached when the device is missing, offline or not IBP2Base, or the view
                        // is null.
                        this.View.ConfigCameraCtrlVisible = false;

                        if (this.IsSoftControl)
                        {
                            if (this.IsSoftControl && this.ModelBob != null && this.ModelBob.DeviceStatus == EDeviceStatus.Online &&
                                this.ModelBob is IBP2Base)
                            {
                                var isCutter = ((IBP2Base) this.ModelBob).Implements<ICutterData>() ||
                                               ((IBP2Base) this.ModelBob).Implements<ICutterMotorData>();
                                this.View.MeasurementDropDownButtonVisible = !isCutter;

                                if (this.ModelBob is IAspecta)
                                {
                                    this.View.ConfigCameraCtrlVisible = true;
                                    this.View.ConfigCameraCtrlEnabled = true;
                                }
                            }
                        }
                        else
                        {
                            this.View.ConfigCameraCtrlEnabled = false;
                        }
                        // The Eex buttons are always cleared on this path.
                        this.View.ConfigExProtectionVisible = false;
                        this.View.ConfigExProtectionEnabled = false;

                        // Same visibility rule as the online path without winch data.
                        this.View.Visible =
                            this.View.ConfigHardwareAlwaysPossible ||
                            this.View.MeasurementDropDownButtonVisible;
                    }
                });
            }
        }

        private bool IsCutterDevice
        {
            get
            {
                // False when the device is not IBP2Base or lacks IKraInfoCommon; otherwise true
                // only for the listed tractor devices.
                var info = (this.ModelBob as IBP2Base)?.GetImplemented<IKraInfoCommon>();
                return (info != null) && (info.TractorDevice == ETractorDevices.ECS700z ||
                                          info.TractorDevice == ETractorDevices.ECS800z ||
                                          info.TractorDevice == ETractorDevices.ECS800z5m ||
                                          info.TractorDevice == ETractorDevices.ECut400 ||
                                          info.TractorDevice == ETractorDevices.ECut250 ||
                                          info.TractorDevice == ETractorDevices.ECS900);
            }
        }

        private void ServiceOsd_OnOSDDeviceStatusChanged(object sender, EventArgs e)
        {
            this.UpdateConfigEdeButton();
        }

        private void UpdateConfigEdeButton()
        {
            if (this.View != null && this.View.IsHandleCreated)
            {
                SynchronizeHelper.BeginInvoke(this.View.SynchronizingObject, () =>
                {
                    // The OSD button only applies to online BP2 devices with winch data. Any other
                    // case hides and disables it.
                    if (this.ModelBob == null || this.ModelBob.DeviceStatus != EDeviceStatus.Online || !(this.ModelBob is IBP2Base) || !((IBP2Base)this.ModelBob).Implements<IWinchData>())
                    {
                        this.View.ConfigEdeVisible = false;
                        this.View.ConfigEdeEnabled = false;
                        return;
                    }

                    // When the drop-down is not available, the OSD flags keep their previous
                    // values.
                    if (this.View.ConfigDropDownButtonAvailable)
                    {
                        this.View.ConfigEdeVisible = this.ServiceOsd.OSDDeviceAvailable;
                        this.View.ConfigEdeEnabled = this.ServiceOsd.OSDDeviceStatus == EDeviceStatus.Online;
                    }
                });
            }
        }

        public void OnClickConfigCameraCtrl()
        {
            // The event manager is resolved from the Spring context on each click. A generic
            // application event named by the enum is raised to all receivers, with this panel as
            // the last argument.
            IApplicationEventManager applicationEventManager =
                (IApplicationEventManager)ContextRegistry.GetContext().GetObject("ApplicationEventManager");
            applicationEventManager.RaiseEvent(
                new ApplicationEventArgs(
                    EIBAKApplicationEvent.MainPageProperties.ToString(),
                    EApplicationEventType.Generic,
                    null,
                    null,
                    null,
                    this),
                ESyncEventReceiver.All);
        }

        public void OnClickConfigEde()
        {
            // Same pattern as the camera-control click, naming the OSD settings event instead.
            IApplicationEventManager applicationEventManager =
                (IApplicationEventManager)ContextRegistry.GetContext().GetObject("ApplicationEventManager");
            applicationEventManager.RaiseEvent(
                new ApplicationEventArgs(
                    EIBAKApplicationEvent.OSDSettings.ToString(),
                    EApplicationEventType.Generic,
                    null,
                    null,
                    null,
                    this),
                ESyncEventReceiver.All);
        }

        /// <summary>
        /// Raised without any hardware config check.
        /// </summary>
        public void OnClickConfigHardware()
        {
            this.OnConfigHardwareClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Measurement clicks share one gate. Without a hardware config, a modal message box is
        /// shown and the event is not raised.
        /// </summary>
        public void OnClickDNBestimmung()
        {
            if (!this.VideoDevices.HardwareConfigAvailable)
            {
                MessageBox.Show(
                    resMessageText.MeasurementSystemsNotAvailable,
                    resMessageText.FunctionNotAvailable,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else 
                this.OnDNMeasurementClicked?.Invoke(this, EventArgs.Empty);
        }


        public void OnClickDFBestimmung()
        {
            if (!this.VideoDevices.HardwareConfigAvailable)
            {
                MessageBox.Show(
                    resMessageText.MeasurementSystemsNotAvailable,
                    resMessageText.FunctionNotAvailable,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else
                this.OnDFMeasurementClicked?.Invoke(this, EventArgs.Empty);
        }

        public void OnClickSchadensVermessung()
        {
            if (!this.VideoDevices.HardwareConfigAvailable)
            {
                MessageBox.Show(
                    resMessageText.MeasurementSystemsNotAvailable,
                    resMessageText.FunctionNotAvailable,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else
                this.OnSVMeasurementClicked?.Invoke(this, EventArgs.Empty);
        }

        public void OnClickCalibration2LaserCamera()
        {
            if (!this.VideoDevices.HardwareConfigAvailable)
            {
                MessageBox.Show(
                    resMessageText.MeasurementSystemsNotAvailable,
                    resMessageText.FunctionNotAvailable,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else
                this.OnCalibration2LaserCameraClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Tilt calibration skips the hardware config gate that the other measurement clicks use.
        /// </summary>
        public void OnClickTiltCalibration()
        {
            this.OnTiltCalibrationClicked?.Invoke(this, EventArgs.Empty);
        }

        public void OnClickProfilerRecording()
        {
            // Profiler recording uses the same hardware config gate.
            if (!this.VideoDevices.HardwareConfigAvailable)
            {
                MessageBox.Show(
                    resMessageText.MeasurementSystemsNotAvailable,
                    resMessageText.FunctionNotAvailable,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else
                this.OnProfilerRecordingClicked?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
