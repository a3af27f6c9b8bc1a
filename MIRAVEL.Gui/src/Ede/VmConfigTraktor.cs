/*
 * Drives the tractor configuration page and its tractor calibration page. Initialize resolves the
 * service system data and the device, takes the KRA info and data interfaces from the device,
 * subscribes to KRA data, pull power value and rear camera mode events, wires the tractor
 * extension, motor currents and ATC child view models to the same view, and then calls UpdateView.
 * UpdateView copies tractor, camera, lift and LISY values onto the view on its UI thread, and the
 * event handlers marshal onto that thread before they refresh. Calibration runs as a cycle:
 * OnClickTractorCalibration opens the page, OnStartStopCalibration sets or clears
 * PullPowerBalanceRunning, OnPullPowerBalanceChanged moves the page state, and
 * OnPullPowerValuesChanged copies the new values. OnScrollInvisibleComplete removes the
 * subscriptions and detaches the child view models, so Initialize has to run again before the page
 * reacts to events.
 */
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;
using System;

namespace MIRAVEL.Gui.Ede
{
    /// <summary>
    /// Class ViewModel for TraktorCalibration
    /// </summary>
    public class VmConfigTraktor : IVmConfigTraktor
    {
        private IViConfigTraktor m_View;

        /// <summary>
        /// Receives the scroll visible and invisible notifications forwarded by
        /// OnScrollVisibleComplete and OnScrollInvisibleComplete.
        /// </summary>
        public MIRAVEL.Gui.Interface.Common.ICoScrollableControl Controller { get; set; }

        /// <summary>
        /// Typed as Object; OnClickTractorCalibration uses it only when it implements
        /// ICoOverviewScrollableControl.
        /// </summary>
        public Object CoOverviewScrollableControl { get; set; }

        /// <summary>
        /// Resolved when this instance is built; the View setter and Initialize pass it the same
        /// view and device as this page.
        /// </summary>
        private readonly IVmConfigTempomat m_VmConfigTempomat = ContainerProvider.Container.GetInstance<IVmConfigTempomat>();

        /// <summary>
        /// Created on the first OnClickTractorCalibration and reused afterwards; while it is null,
        /// OnPullPowerBalanceChanged and OnPullPowerValuesChanged do nothing.
        /// </summary>
        private IViTraktorCalibration m_ViewTraktorCalibration;
        private IServiceSystemData m_ServiceSystemData;
        /// <summary>
        /// Set in Initialize from the device; these stay null when the device is missing or lacks
        /// the interface, and UpdateView then returns early.
        /// </summary>
        private IKraInfo m_KraInfo;
        private IKraData m_KraData;
        private IBP2Base m_Bop;
        private IVmConfigTractorExtension m_VmTractorExtension;
        private IRearCameraAutomaticManager m_RearCameraAutomaticManager;

        /// <summary>
        /// ViewModel on the right for Tractorinformation
        /// </summary>
        private IVmBobAtc m_ViewModelAtc;


        /// <summary>
        /// The view
        /// </summary>
        public IViConfigTraktor View
        {
            get => m_View;
            set
            {
                // Unhooking the old view keeps a replaced view from still triggering UpdateView
                // when its handle is created.
                if (m_View != null)
                {
                    m_View.OnControlHandleCreated -= M_View_OnControlHandleCreated;
                }
                m_View = value;
                // Assigned even when value is null, so the tempomat view model always points at
                // the same view as this page.
                m_VmConfigTempomat.View = m_View;
                if (m_View != null)
                {
                    m_View.OnControlHandleCreated += M_View_OnControlHandleCreated;
                }
            }
        }

        /// <summary>
        /// Handles the OnControlHandleCreated event of the view.
        /// </summary>
        /// <param name="aSender">The sender.</param>
        /// <param name="aEventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void M_View_OnControlHandleCreated(object aSender, EventArgs aEventArgs)
        {
            UpdateView();
        }

        /// <summary>
        /// Call by the controller if the system enters the invisible state
        /// </summary>
        /// <see cref="IScrollablePage"/>
        public void OnScrollInvisibleComplete()
        {
            // Order: the controller is told first, then events are removed, then the child view
            // models lose their view.
            Controller?.OnScrollInvisibleComplete();
            UnsubscribeEvents();
            if (View != null)
            {
                if (View.VmTractorMotorCurrents != null)
                {
                    // Clearing the child's View makes VmConfigTractorExtension remove its handlers
                    // from the view before the view drops its reference to the child.
                    View.VmTractorMotorCurrents.View = null;
                }
                View.VmTractorMotorCurrents = null;

                if (View.ViewModelTractorExtension != null)
                {
                    View.ViewModelTractorExtension.View = null;
                }
                View.ViewModelTractorExtension = null;
            }
        }

        /// <summary>
        /// Unsubscribes the events.
        /// </summary>
        private void UnsubscribeEvents()
        {
            // Each field is checked because this can run before Initialize has set any of them.
            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.ServiceSystemKraData.OnSystemKraDataChanged -= ServiceSystemKraData_OnSystemKraDataChanged;
            }

            if (m_KraInfo != null)
            {
                m_KraInfo.OnKraInfoPullPowerValuesReceived -= m_KraInfo_OnKraInfoPullPowerValuesReceived;
            }

            if (m_RearCameraAutomaticManager != null)
            {
                m_RearCameraAutomaticManager.OnAutomaticModeChanged -= M_RearCameraAutomaticManager_OnAutomaticModeChanged;
            }

        }

        /// <summary>
        /// Call by the controller if the system enters the visible state
        /// </summary>
        public void OnScrollVisibleComplete()
        {
            Controller?.OnScrollVisibleComplete();
        }

        /// <summary>
        /// Initialize this instance.
        /// </summary>
        public void Initialize()
        {
            // Resolved by the registered name "ServiceSystemData" on every call to Initialize.
            m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
            
            // Removing before adding keeps a single subscription when Initialize runs more than
            // once.
            m_ServiceSystemData.ServiceSystemKraData.OnSystemKraDataChanged -= ServiceSystemKraData_OnSystemKraDataChanged;
            m_ServiceSystemData.ServiceSystemKraData.OnSystemKraDataChanged += ServiceSystemKraData_OnSystemKraDataChanged;

            // Null when BopDevice is not an IBP2Base; then the KRA fields stay null and UpdateView
            // returns early.
            m_Bop = m_ServiceSystemData?.BopDevice as IBP2Base;

            m_VmConfigTempomat.Device = m_Bop;

            m_KraInfo = m_Bop?.GetImplemented<IKraInfo>();
            m_KraData = m_Bop?.GetImplemented<IKraData>();

            if (m_KraInfo != null)
            {
                m_KraInfo.OnKraInfoPullPowerValuesReceived -= m_KraInfo_OnKraInfoPullPowerValuesReceived;
                m_KraInfo.OnKraInfoPullPowerValuesReceived += m_KraInfo_OnKraInfoPullPowerValuesReceived;
            }

            // The child view models are set up after m_Bop, because each of them receives it as
            // Device.
            InitializeViewModelTractorExtension();
            InitializeViewModelTractorMotorCurrents();
            InitializeViewModelAtc();

            m_RearCameraAutomaticManager = ContainerProvider.Container.GetInstance<IRearCameraAutomaticManager>();
            m_RearCameraAutomaticManager.OnAutomaticModeChanged -= M_RearCameraAutomaticManager_OnAutomaticModeChanged;
            m_RearCameraAutomaticManager.OnAutomaticModeChanged += M_RearCameraAutomaticManager_OnAutomaticModeChanged;

            // Called last so that every field UpdateView checks has already been set.
            UpdateView();
        }

        /// <summary>
        /// Initializes the ViewModel atc.
        /// </summary>
        private void InitializeViewModelAtc()
        {
            // Unlike the other two child view models, the ATC view model is resolved once and
            // reused on later Initialize calls.
            if (m_ViewModelAtc == null)
            {
                m_ViewModelAtc = ContainerProvider.Container.GetInstance<IVmBobAtc>();
            }

            if (View != null)
            {
                View.ViewModelAtc = m_ViewModelAtc;
            }

            // Assigned even when View is null, so the ATC view model follows this page's view.
            m_ViewModelAtc.View = View;
            m_ViewModelAtc.Device = m_Bop;
        }

        /// <summary>
        /// Initializes the Viewmodel tractor motor currents.
        /// </summary>
        private void InitializeViewModelTractorMotorCurrents()
        {
            IVmTractorMotorCurrents vm = ContainerProvider.Container.GetInstance<IVmTractorMotorCurrents>();
            vm.View = View;
            if (View != null)
            {
                View.VmTractorMotorCurrents = vm;
            }
            vm.Device = m_Bop;
            // Does nothing until the view's handle exists; the handle-created event later calls
            // UpdateView again.
            vm.UpdateView();
        }

        /// <summary>
        /// Initializes the viewmodel tractor extension.
        /// </summary>
        private void InitializeViewModelTractorExtension()
        {
            m_VmTractorExtension = ContainerProvider.Container.GetInstance<IVmConfigTractorExtension>();
            m_VmTractorExtension.View = View;
            if (View != null)
            {
                View.ViewModelTractorExtension = m_VmTractorExtension;
            }
            m_VmTractorExtension.Device = m_Bop;
            // The extension view model fills in the available and active extensions only after the
            // view's handle exists.
            m_VmTractorExtension.UpdateView();
        }

        /// <summary>
        /// Handles the OnAutomaticModeChanged event of the M_RearCameraAutomaticManager control.
        /// </summary>
        /// <param name="aSender">The sender.</param>
        /// <param name="aEventArgs">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void M_RearCameraAutomaticManager_OnAutomaticModeChanged(object aSender, System.EventArgs aEventArgs)
        {
            // Reads View.SynchronizingObject with a null check on View, so this event may also
            // arrive while View is null.
            if (View?.SynchronizingObject?.InvokeRequired ?? false)
            {
                // Queues UpdateView on the view's thread when the event arrives on another thread;
                // otherwise it calls UpdateView directly.
                View.SynchronizingObject.BeginInvoke(new System.Windows.Forms.MethodInvoker(UpdateView), null);
            }
            else
            {
                UpdateView();
            }
        }

        /// <summary>
        /// Handles the OnKraInfoPullPowerValuesReceived event of the m_KraInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void m_KraInfo_OnKraInfoPullPowerValuesReceived(object sender, EventArgs e)
        {
            // OnPullPowerValuesChanged repeats this check itself, so both branches end up on the
            // view's thread.
            if (View?.SynchronizingObject != null && View.SynchronizingObject.InvokeRequired)
            {
                View.SynchronizingObject.BeginInvoke(new System.Windows.Forms.MethodInvoker(OnPullPowerValuesChanged), null);
            }
            else
            {
                OnPullPowerValuesChanged();
            }
            
        }

        /// <summary>
        /// Handles the OnSystemKraDataChanged event of the ServiceSystemKraData control.
        /// </summary>
        /// <param name="aSender">The sender.</param>
        /// <param name="aDataType">Type of the DataChanged.</param>
        private void ServiceSystemKraData_OnSystemKraDataChanged(object aSender, ESystemData aDataType)
        {
            if (View != null)
            {
                // Only two data types are handled and all others are ignored: a fuel type change
                // refreshes the whole page, and a balance running change moves the calibration
                // state.
                if (aDataType == ESystemData.TractorAvailableFuelType)
                {
                    UpdateView();
                }
                else if (aDataType == ESystemData.PullPowerBalanceRunning)
                {
                    if (View.SynchronizingObject != null && View.SynchronizingObject.InvokeRequired)
                    {
                        View.SynchronizingObject.BeginInvoke(new System.Windows.Forms.MethodInvoker(OnPullPowerBalanceChanged), null);
                    }
                    else
                    {
                        OnPullPowerBalanceChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Updates the view.
        /// </summary>
        private void UpdateView()
        {
            // Nothing happens, the ATC update included, until Initialize has found a device that
            // provides both KRA interfaces.
            if (View == null || m_Bop == null || m_KraInfo == null || m_KraData == null || m_ServiceSystemData == null) return;

            // Without a handle only the view fields are skipped; the ATC view model still updates,
            // and the handle-created event runs UpdateView again later.
            if (View.IsHandleCreated)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new Action(
                        () =>
                        {
                            View.TraktorTyp = EnumHelper.GetText(m_KraInfo.TractorDevice);
                            View.KameraTyp = EnumHelper.GetText(m_ServiceSystemData.CameraDevice);
                            // True for exactly three device types, and the next line sets
                            // IsTraktorGtLite for three others; any other device, the unknown one
                            // included, leaves both false.
                            View.IsTraktorGator = m_KraInfo.TractorDevice == ETractorDevices.JohnDeere_Gator || m_KraInfo.TractorDevice == ETractorDevices.Claas_Atles || m_KraInfo.TractorDevice == ETractorDevices.Deutz_Fahr_5G;
                            View.IsTraktorGtLite = m_KraInfo.TractorDevice == ETractorDevices.AGAMA_GTLite || m_KraInfo.TractorDevice == ETractorDevices.Steyr_CEBIS || m_KraInfo.TractorDevice == ETractorDevices.Valtra_Lite;

                            View.LiftAvailable = m_KraData.LiftAvailable;
                            View.LiftHeight = m_KraData.LiftHeight;
                            // Runs inside the marshalled action, so the rear camera properties are
                            // also written on the view's thread.
                            UpdateRearCam();

                            View.TractorCalibrationAvailable = m_KraInfo.PullPowerBalanceAvailable;

                            View.LisyModus = m_ServiceSystemData.LISYMode;
                            // The lateral camera type is written only in LISY mode; otherwise the
                            // view keeps its previous value.
                            if (m_ServiceSystemData.LISYMode)
                            {
                                View.KameraLisyTyp = EnumHelper.GetText(m_ServiceSystemData.LateralCameraDevice);
                            }
                        }));
            }
            // The earlier checks imply that Initialize has run, so m_ViewModelAtc has been set by
            // this point.
            m_ViewModelAtc.UpdateView();
        }


        /// <summary>
        /// Updates the rear camera.
        /// </summary>
        private void UpdateRearCam()
        {
            var cameraManager = m_Bop?.CameraManager as IBp2CameraManager;
            // False when the device has no camera manager or it is not an IBp2CameraManager.
            View.RearCameraAvailable = cameraManager != null ? cameraManager.IsRearCameraAvailable : false;

            // Only ReverseAutomatic counts as on; every other mode shows as off.
            View.RearCameraAutomaticOn = m_RearCameraAutomaticManager.AutomaticMode == ERearCameraAutomaticMode.ReverseAutomatic;
        }

        /// <summary>
        /// Ons the PullPowerBalance changed.
        /// </summary>
        private void OnPullPowerBalanceChanged()
        {
            // Example cycle: the state is Start, running turns true and the state becomes Running;
            // running turns false and the state becomes Stop, UpdateKraInfo is called, and
            // OnPullPowerValuesChanged then copies the values received in Stop.
            if (m_ViewTraktorCalibration == null) return;

            if (m_KraData.PullPowerBalanceRunning)
            {
                // A running change that arrives in Running or Stop leaves the state unchanged.
                if (m_ViewTraktorCalibration.State == TraktorCalibrationState.Start || m_ViewTraktorCalibration.State == TraktorCalibrationState.Stopped)
                {
                    m_ViewTraktorCalibration.State = TraktorCalibrationState.Running;
                }
            }
            else if (!m_KraData.PullPowerBalanceRunning && m_ViewTraktorCalibration.State == TraktorCalibrationState.Running)
            {
                m_ViewTraktorCalibration.State = TraktorCalibrationState.Stop;
                m_KraInfo.UpdateKraInfo();
            }
        }
        /// <summary>
        /// Queues itself on the view's thread when needed, so it is safe to call from any thread.
        /// </summary>
        private void OnPullPowerValuesChanged()
        {
            if (View?.SynchronizingObject != null && View.SynchronizingObject.InvokeRequired)
            {
                View.SynchronizingObject.BeginInvoke(new System.Windows.Forms.MethodInvoker(OnPullPowerValuesChanged), null);
            }
            else
            { 

                // Values received in any state other than Stop are ignored; the Activ fields keep
                // the values taken on the calibration click.
                if (m_ViewTraktorCalibration?.State == TraktorCalibrationState.Stop)
                {
                    m_ViewTraktorCalibration.PullPowerLeft15VoltNew = m_KraInfo.PullPowerLeft15Volt;
                    m_ViewTraktorCalibration.PullPowerLeft45VoltNew = m_KraInfo.PullPowerLeft45Volt;
                    m_ViewTraktorCalibration.PullPowerRight15VoltNew = m_KraInfo.PullPowerRight15Volt;
                    m_ViewTraktorCalibration.PullPowerRight45VoltNew = m_KraInfo.PullPowerRight45Volt;
                }
            }
        }

        /// <summary>
        /// React on onclick auto button of rear camera.
        /// </summary>
        /// <param name="aAutomaticOn">if set to <c>true</c> [automatic on].</param>
        public void OnClickRearCameraAutomatic(bool aAutomaticOn)
        {
            if(m_RearCameraAutomaticManager != null)
            {
                // true selects ReverseAutomatic and false selects Off; nothing is set when
                // Initialize has not resolved the manager.
                m_RearCameraAutomaticManager.AutomaticMode = aAutomaticOn ? ERearCameraAutomaticMode.ReverseAutomatic : ERearCameraAutomaticMode.Off;
            }
        }

        /// <summary>
        /// Reacts on onclick Calibration button.
        /// </summary>
        public void OnClickTractorCalibration()
        {
            // Each click resets the reused page to Start and takes a new snapshot of the current
            // pull power values as the Activ values.
            if (m_ViewTraktorCalibration == null)
            {
                m_ViewTraktorCalibration = ContainerProvider.GetInstance<IViTraktorCalibration>();
                m_ViewTraktorCalibration.ViewModel = this;
            }
            m_ViewTraktorCalibration.State = TraktorCalibrationState.Start;

            m_ViewTraktorCalibration.PullPowerLeft15VoltActiv = m_KraInfo.PullPowerLeft15Volt;
            m_ViewTraktorCalibration.PullPowerLeft45VoltActiv = m_KraInfo.PullPowerLeft45Volt;
            m_ViewTraktorCalibration.PullPowerRight15VoltActiv = m_KraInfo.PullPowerRight15Volt;
            m_ViewTraktorCalibration.PullPowerRight45VoltActiv = m_KraInfo.PullPowerRight45Volt;

            // The registry is taken from the Spring context by name, and the page is registered
            // only once under the enum name.
            IScrollablePageRegistry pageRegistry =
                (IScrollablePageRegistry)
                    Spring.Context.Support.ContextRegistry.GetContext()
                        .GetObject("ScrollablePageRegistry");
            if (!pageRegistry.IsRegistered(EScrollablePages.TractorCalibration.ToString()))
            {
                pageRegistry.RegisterScrollablePage(EScrollablePages.TractorCalibration.ToString(), m_ViewTraktorCalibration);
            }
            // The calibration page is enabled only when the overview control implements
            // ICoOverviewScrollableControl; otherwise the registration above is all that happens.
            if (CoOverviewScrollableControl != null && CoOverviewScrollableControl is Facade.Interface.ICoOverviewScrollableControl)
            {
                Facade.Interface.ICoOverviewScrollableControl coOverview = (Facade.Interface.ICoOverviewScrollableControl)CoOverviewScrollableControl;
                coOverview.EnableScrollablePage(EScrollablePages.TractorCalibration, true);
            }
        }

        /// <summary>
        /// React on onclick start/stop calibration
        /// </summary>
        public void OnStartStopCalibration()
        {
            // Starting: if the device reports internal pressure A and either reading at index 0 or
            // 1 is above 0.101, a warning is shown and nothing starts; without pressure data this
            // check is skipped.
            if (m_KraData.PullPowerBalanceRunning == false)
            {
                var pressureData = m_Bop.GetImplemented<IPressureData>();
                if ((pressureData != null) && (pressureData.PressureAvailable(EPressureType.InternalPressureA) == true))
                {
                    if ((pressureData.GetPressureValue(EPressureType.InternalPressureA, 0) > 0.101) || 
                        (pressureData.GetPressureValue(EPressureType.InternalPressureA, 1) > 0.101))
                    {
                        MessageDialog.Instance.ShowMessageBox(resMessageText.Error_PullPowerBalancePressure,
                                                                   EMessageDialogButtons.Ok,
                                                                   EMessageDialogType.Warning);
                        return;
                    }
                }
                EDialogResult result = MessageDialog.Instance.ShowMessageBox(resMessageText.Question_PullPowerBalanceStart,
                                                                             EMessageDialogButtons.OkCancel,
                                                                             EMessageDialogType.Question);

                if (result == EDialogResult.ButtonCancel)
                {
                    return;
                }

                // The page state is not changed here; OnPullPowerBalanceChanged moves it to
                // Running when the PullPowerBalanceRunning change arrives.
                m_KraData.PullPowerBalanceRunning = true;
            }
            else
            {
                EDialogResult result = MessageDialog.Instance.ShowMessageBox(resMessageText.Question_PullPowerBalanceCancle,
                                                                             EMessageDialogButtons.OkCancel,
                                                                             EMessageDialogType.Information);

                if (result == EDialogResult.ButtonCancel)
                {
                    return;
                }

                // Setting Stopped before clearing the flag means OnPullPowerBalanceChanged does
                // not see Running, so a cancelled run never reaches Stop and its values are not
                // copied.
                m_ViewTraktorCalibration.State = TraktorCalibrationState.Stopped;

                m_KraData.PullPowerBalanceRunning = false;
            }
        }

        /// <summary>
        /// Gets the type of the tractor device.
        /// </summary>
        /// <value>The type of the tractor device.</value>
        public ETractorDevices TractorDevice
        {
            // Falls back to Unbekannt when m_KraInfo is null or does not implement IKraInfoCommon.
            get { return (m_KraInfo as IKraInfoCommon)?.TractorDevice ?? ETractorDevices.Unbekannt; }
        }
    }
}
