/*
 * Drives an info panel view from the events of a system-data service and an OSD service.
 * Initialize builds a fixed list of child view models against the current View, resolves any
 * service not set beforehand, subscribes to the services' events and queues a first status
 * refresh. Handlers move their work onto the view's synchronizing object with SynchronizeHelper:
 * single fields go through UpdateSystemData, and status changes go through UpdateSystemDataStatus.
 * Layout changes go through UpdateFahrwagenInfo, whose plain call only restarts a debounce timer;
 * the tick rebuilds child views and picks the layout from FKT connection, crawler type or EDE
 * device name. Crawler capability interfaces cached on status changes are read by the image,
 * speedometer and input-status code, and DropSubject undoes the subscriptions and stops the timer.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Common.Tools;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Service.Interface.ApplicationEvents;
using resMessageText = MIRAVEL.Gui.Ede.resMessageText;
using SystemTimerFactory = MIRAVEL.Common.Interface.NetProxy.System.TimerFactory;
using EnumHelper = MIRAVEL.Common.EnumHelper.EnumHelper;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Bob;

namespace MIRAVEL.Gui.Ede
{
    /// <summary>
    /// View model behind the EDE smart info panel. The View must be assigned before Initialize,
    /// because the child view models are bound to whatever View holds at that moment. Services can
    /// be injected through properties first; otherwise Initialize looks them up by name.
    /// </summary>
    public class VmEdeSmartInfoPanel : IVmEdeSmartInfoPanel
    {
        /// <summary>
        /// OSD service. If ServiceOSD is set before Initialize it is kept; otherwise Initialize
        /// fetches it from the Spring context. A null value hides the config button.
        /// </summary>
        private IServiceOSD m_ServiceOSD;
        /// <summary>
        /// Source of the BopDevice, EdeDevice, date, time and flags that every update path reads.
        /// Most members check it for null, because the container lookup in Initialize can leave it
        /// unset.
        /// </summary>
        protected IServiceSystemData m_ServiceSystemData;
        /// <summary>
        /// Crawler data capability, read for the button image and the motor percentages. It is
        /// refreshed by GetImplementedInterfaces on each status change that has system data, and it
        /// stays null until then.
        /// </summary>
        private IKraData m_KraData;
        /// <summary>
        /// Crawler info capability, used to pick the crawler-specific image family and to gate the
        /// crawler branch of the layout. It is refreshed together with m_KraData.
        /// </summary>
        private IKraInfo m_KraInfo;
        /// <summary>
        /// Winch capability. Its external-control flag blocks user input, and its change event is
        /// moved from the old object to the new one on each status change.
        /// </summary>
        private IWinchData m_WinchData;
        /// <summary>
        /// One logger per declaring type, created through the container's log4net factory when the
        /// object is constructed.
        /// </summary>
        private readonly log4net.ILog m_Log = ContainerProvider.GetInstance<ILog4NetFactory>().Create(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Backing field for ConfigManager. It stays null until the getter falls back to the shared
        /// configuration manager or a setter supplies one.
        /// </summary>
        private IConfigurationManager m_ConfigManager;
        /// <summary>
        /// Backing field for View. Always assign it through the View setter so the handle-created
        /// subscription moves with it.
        /// </summary>
        private IViEdeSmartInfoPanel m_View;
        /// <summary>
        /// Filled lazily by the ApplicationEventManager getter unless a value is injected first.
        /// </summary>
        private IApplicationEventManager m_ApplicationEventManager;
        /// <summary>
        /// Debounce timer for layout rebuilds. StartTimerUpdateFahrwagenInfo creates it on first
        /// use, and DropSubject sets it back to null so a later start creates a fresh one.
        /// </summary>
        private ITimerProxy m_TimerUpdateFahrwagenInfo;
        /// <summary>
        /// Child view models in the order InitializeBobViewModels adds them. Each Initialize call
        /// appends another six entries, and the list is never cleared.
        /// </summary>
        private readonly IList<IVmBobBase> m_ViewModels = new List<IVmBobBase>();

        /// <summary>
        /// Exposes the same list instance, not a copy, so derived code and InitializeBobViewModels
        /// add to the list that GetViewModel and UpdateViews iterate.
        /// </summary>
        protected IList<IVmBobBase> ViewModels
        {
            get { return m_ViewModels; }
        }

        /// <summary>
        /// Set by InitializeLisyViewModel from the container; it stays null until Initialize has
        /// run.
        /// </summary>
        public IVmLisyEdeSmartPanel ViewModelLisy { get; private set; }

        /// <summary>
        /// Resolved in InitializeAudioVoIpViewModel and linked both ways with the view's VoIP
        /// control when that control exists.
        /// </summary>
        private IVmBp35AudioVoIp ViewModelAudioVoIp { get; set; }

        /// <summary>
        /// Returns the first child view model of type T, or default(T) when none matches.
        /// </summary>
        public T GetViewModel<T>()
        {
            // The is-test also matches base types and interfaces, so GetViewModel<IVmBobBase>()
            // returns the chassis view model, which is always added first.
            foreach (var vmBob in m_ViewModels)
            {
                if (vmBob is T)
                    return (T)vmBob;
            }
            return default(T);
        }

        /// <summary>
        /// Called only from the timer path of UpdateFahrwagenInfo. Unlike
        /// RefreshViewModelsDeviceStatus it leaves each child's PanelVisible untouched.
        /// </summary>
        private void UpdateViews()
        {
            foreach (var vmBob in m_ViewModels)
            {
                vmBob.UpdateView();
            }
        }

        /// <summary>
        /// Refreshes each child view and then sets its panel visibility; both happen even if
        /// visibility does not change.
        /// </summary>
        private void RefreshViewModelsDeviceStatus(bool aIsVisible)
        {
            // Called from UpdateSystemDataStatus with the "active crawler" flag, so all six child
            // panels are shown or hidden together.
            foreach (var reglerUI in m_ViewModels)
            {
                reglerUI.UpdateView();
                reglerUI.PanelVisible = aIsVisible;
            }
        }

        public IConfigurationManager ConfigManager
        {
            // Lazy fallback: the first get without an injected value stores the shared instance,
            // and later gets return that stored reference.
            get { return m_ConfigManager ?? (m_ConfigManager = MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance); }
            set { m_ConfigManager = value; }
        }

        public IServiceOSD ServiceOSD
        {
            // Write-only injection point. Setting it before Initialize skips the Spring lookup;
            // setting it after Initialize does not subscribe the new service to anything.
            set { m_ServiceOSD = value;}
        }

        public void Initialize()
        {
            // Child view models are created before the services are wired, so the first
            // OnStatusChanged event already finds them in the list and can bind their Device.
            InitializeBobViewModels();
            InitializeLisyViewModel();
            InitializeAudioVoIpViewModel();
            // Services set through properties before Initialize take priority; the lookups only
            // fill what is still null.
            if (m_ServiceOSD == null)
            {
                // Named lookup in the Spring.NET context; the cast fails with an exception if the
                // registered object is not an IServiceOSD.
                m_ServiceOSD = (IServiceOSD)Spring.Context.Support.ContextRegistry.GetContext().GetObject("ServiceOSD");
            }
            if (m_ServiceSystemData == null)
            {
                // Keyed container lookup, used only when no derived class or earlier code has set
                // the field.
                m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
            }
            if (m_ServiceOSD != null)
            {
                // The service is initialized before the handlers are attached, so events raised
                // during its own start-up do not reach this panel.
                m_ServiceOSD.Initialize();
                m_ServiceOSD.OnOSDDeviceChanged += m_ServiceOSD_OnOSDDeviceChanged;
                m_ServiceOSD.OnOSDDeviceStatusChanged += m_ServiceOSD_OnOSDDeviceStatusChanged;
                // The config button is hidden when no OSD service could be obtained.
                if (View != null)
                    View.ConfigButtonVisible = IsEdeConfigButtonVisible();
            }
            else
            {
                if (View != null)
                    View.ConfigButtonVisible = false;
            }
            // The cached crawler interfaces are not filled here; until the first OnStatusChanged
            // event they stay null, so the winch and crawler-specific checks see no capability.
            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.Initialize();
                m_ServiceSystemData.OnStatusChanged += m_ServiceSystemData_OnStatusChanged;
                m_ServiceSystemData.OnSystemDataChanged += m_ServiceSystemData_OnSystemDataChanged;
                // Kra data changes go through a forwarder into the same handler as ordinary
                // system-data changes, so both follow the same thread and handle rules.
                m_ServiceSystemData.ServiceSystemKraData.OnSystemKraDataChanged +=
                    ServiceSystemKraData_OnSystemKraDataChanged;
            }
            // View may still be null here; the null synchronizing object is passed on as is.
            SynchronizeHelper.BeginInvoke(View?.SynchronizingObject, UpdateSystemDataStatus);
        }

        /// <summary>
        /// Runs on each status change of the system-data service. It rebinds the child view models,
        /// refreshes the cached capabilities, re-attaches device events and queues a full status
        /// refresh.
        /// </summary>
        private void m_ServiceSystemData_OnStatusChanged(object sender, EventArgs e)
        {
            // Unsubscribe from the old winch before GetImplementedInterfaces may replace
            // m_WinchData; otherwise the previous device would keep calling back into this panel.
            if (m_WinchData != null)
            {
                m_WinchData.OnWinchExternallyControlledChanged -= M_WinchData_OnWinchExternallyControlledChanged;
            }

            foreach (var vmBobBase in m_ViewModels)
            {
                // Every child view model is rebound to the current device, which may be null when
                // no system data service exists.
                vmBobBase.Device = m_ServiceSystemData?.BopDevice;
                // UpdateView runs right after the rebind on the event's thread. It is not
                // marshalled here, unlike the panel updates below.
                vmBobBase.UpdateView();
            }

            if (m_ServiceSystemData != null
                && m_ServiceSystemData.SystemDataAvailable)
            {
                // Only runs while system data is available. When data is missing, the cached
                // capability interfaces keep whatever the last available status set.
                GetImplementedInterfaces();
                var tractor = m_ServiceSystemData.BopDevice as IBP2Base;
                if (tractor != null)
                {
                    // Remove-then-add keeps exactly one subscription even though this handler runs
                    // on every status change.
                    tractor.OnEmergencyStop -= m_Bp2Base_OnEmergencyStop;
                    tractor.OnEmergencyStop += m_Bp2Base_OnEmergencyStop;
                }
                if (m_WinchData != null)
                {
                    // Same remove-then-add rule, so repeated status changes never stack duplicate
                    // winch handlers.
                    m_WinchData.OnWinchExternallyControlledChanged -= M_WinchData_OnWinchExternallyControlledChanged;
                    m_WinchData.OnWinchExternallyControlledChanged += M_WinchData_OnWinchExternallyControlledChanged;
                }
            }
            // Queued even when system data is unavailable, so the panel can switch to its disabled
            // and "Not available" state.
            SynchronizeHelper.BeginInvoke(View?.SynchronizingObject, UpdateSystemDataStatus);
        }

        /// <summary>
        /// Caches the optional crawler capabilities. Any device that is not IBP2Base clears all
        /// three, so later null checks treat it as "no crawler data".
        /// </summary>
        private void GetImplementedInterfaces()
        {
            // Callers have already checked m_ServiceSystemData for null; this method dereferences
            // it directly.
            var tractor = m_ServiceSystemData.BopDevice as IBP2Base;
            if (tractor != null)
            {
                // GetImplemented may return null for a capability the crawler lacks, and each of
                // the three fields is then handled as absent by its readers.
                m_KraData    = tractor.GetImplemented<IKraData>();
                m_KraInfo    = tractor.GetImplemented<IKraInfo>();
                m_WinchData  = tractor.GetImplemented<IWinchData>();
                return;
            }
            m_KraData    = null;
            m_KraInfo    = null;
            m_WinchData  = null;
        }

        /// <summary>
        /// An emergency stop only changes whether input is allowed. The layout is not rebuilt;
        /// RefreshViewSystemDataStatus reads EmergencyStop again on the UI thread.
        /// </summary>
        private void m_Bp2Base_OnEmergencyStop(object sender, EventArgs e)
        { 
            RefreshViewSystemDataStatus();
        }

        /// <summary>
        /// Forwards with the same sender and data type, so a Kra change such as TractorExtensionOn
        /// reaches the image update through UpdateSystemData.
        /// </summary>
        private void ServiceSystemKraData_OnSystemKraDataChanged(object sender, ESystemData aDataType)
        {
            m_ServiceSystemData_OnSystemDataChanged(sender, aDataType);
        }

        /// <summary>
        /// The data type decides what gets refreshed. UpdateSystemData maps it to a single field,
        /// an image update or the debounced layout rebuild.
        /// </summary>
        private void m_ServiceSystemData_OnSystemDataChanged(object sender, ESystemData aDataType)
        {
            // Changes that arrive before the control handle exists are dropped; the handle-created
            // handler later runs UpdateSystemDataStatus to catch up.
            if (View != null
                && View.IsHandleCreated)
            {
                if (aDataType == ESystemData.CameraDevice || aDataType == ESystemData.TractorDevice)
                {
                    // Camera and tractor changes are applied synchronously on the UI thread so
                    // that the panel reflects the new device before the event source continues;
                    // all other data types are queued with BeginInvoke.
                    SynchronizeHelper.Invoke(View.SynchronizingObject, () => { UpdateSystemData(aDataType); });
                }
                else
                {
                    SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () => { UpdateSystemData(aDataType); });
                }
            }
        }

        /// <summary>
        /// Both branches need View and the OSD service. Without a handle the visibility is only
        /// logged, not applied; the next layout rebuild sets ConfigButtonVisible again when the OSD
        /// service exists.
        /// </summary>
        private void m_ServiceOSD_OnOSDDeviceChanged(object sender, EventArgs e)
        {
            if (View != null && m_ServiceOSD != null)
            {
                if (View.IsHandleCreated)
                {
                    SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                        () => { View.ConfigButtonVisible = IsEdeConfigButtonVisible(); });
                }
                else
                {
                    // The log line includes the value that would have been applied, which helps to
                    // see what the dropped update was.
                    m_Log.Error(MethodInfo.GetCurrentMethod().Name + ": View.IsHandleCreated==false;  IsEdeConfigButtonVisible:" + IsEdeConfigButtonVisible());
                }
            }
        }

        /// <summary>
        /// Same handling as the device-changed handler, but without the OSD null check;
        /// IsEdeConfigButtonVisible already returns false when the service is null.
        /// </summary>
        private void m_ServiceOSD_OnOSDDeviceStatusChanged(object sender, EventArgs e)
        {
            if (View != null)
            {
                if (View.IsHandleCreated)
                {
                    SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                        () => { View.ConfigButtonVisible = IsEdeConfigButtonVisible(); });
                }
                else
                {
                    m_Log.Error(MethodInfo.GetCurrentMethod().Name + ": View.IsHandleCreated==false;  IsEdeConfigButtonVisible:" + IsEdeConfigButtonVisible());
                }
            } 
        }

        /// <summary>
        /// The teardown lives in the public DropSubject, and this interface method only forwards to
        /// it.
        /// </summary>
        public void DeInitialize()
        {
            DropSubject();
        }

        /// <summary>
        /// Every handler checks View for null, because events can arrive before a view is assigned
        /// or after it is swapped.
        /// </summary>
        public IViEdeSmartInfoPanel View
        {
            get { return m_View; }
            // Moving the handle-created subscription from the old view to the new one keeps only
            // one view able to trigger UpdateSystemDataStatus.
            set { if (m_View != null) m_View.OnControlHandleCreated -= M_View_OnControlHandleCreated;
                m_View = value; if (m_View != null) m_View.OnControlHandleCreated += M_View_OnControlHandleCreated;
            }
        }

        /// <summary>
        /// Forwards the blinking-button notice to the service, which raises its own warning event.
        /// Without a service the call does nothing.
        /// </summary>
        public void OnButtonIsBlinkingToShowAnError()
        {
            if (m_ServiceSystemData != null)
                m_ServiceSystemData.FireEventOnSystemNotificationWarningOrErrorInStatusControl();
        }

        /// <summary>
        /// Opens a numeric input dialog near the date field and writes the entered date back to the
        /// service. It stops early when the service is missing, the kit is in extension mode,
        /// system data is absent or the dialog is cancelled.
        /// </summary>
        public void SetDate()
        {
            if (m_ServiceSystemData == null)
                return;

            // While the crawler is OK and its extension kit is in extension mode, date editing is
            // silently skipped.
            var bp2 = m_ServiceSystemData.BopDevice as IBP2Base;
            if (bp2 != null)
            {
                if (bp2.DeviceStatus == EDeviceStatus.Ok)
                {
                    // GetImplemented returns null when the crawler has no extension kit
                    // capability, and the null check below then allows editing.
                    var synchroMode = bp2.GetImplemented<IExtentionKit>();
                    if (synchroMode != null && synchroMode.ExtentionModus)
                        return;
                }
            }

            // Without system data the user gets an error box instead of an input dialog showing an
            // unknown date.
            if (m_ServiceSystemData.SystemDataAvailable == false)
            {
                var dialog = ContainerProvider.GetInstance<IMessageDialog>("MessageDialog");
                dialog.ShowMessageBox(string.Format(resMessageText.ERROR_SET_DATE), EMessageDialogType.Error);
                return;
            }
            // Both the dialog view model and its data object are resolved by name from the
            // container for each call.
            IVmDialogs inputDialog = ContainerProvider.GetInstance<IVmDialogs>("InputDialogVm");
            IDialogData dialogObject = ContainerProvider.GetInstance<IDialogData>("DialogData");
            // The initial text is the service date in DateTime.ToString format for the current
            // culture, so it includes a time part.
            dialogObject.InitialValue = m_ServiceSystemData.Date.ToString();
            dialogObject.Label = resMessageText.EDE_SET_DATE;
            // The "Date" format string restricts the input field to date entry; NumOnly selects
            // the numeric keypad variant.
            dialogObject.InputRestriction.FormatString = "Date";
            dialogObject.Animation = EDialogAnimation.None;
            dialogObject.Position = EDialogPositions.TopRight;
            dialogObject.Offset = new Point(-38, -53);
            IDialogReturn returnValue = inputDialog.ShowDialog(EInputDialogs.NumOnly, dialogObject);
            // Any result other than OK, such as Cancel, leaves the service date untouched.
            if (returnValue.DialogStatus != EDialogResult.OK)
                return;
            var date = returnValue.ReturnValue;
            // An empty reply leaves the date unchanged. Any other text goes to DateTime.Parse with
            // the current culture, and text it cannot parse throws.
            if (date != "")
                m_ServiceSystemData.Date = DateTime.Parse(date);
        }

        /// <summary>
        /// Mirrors SetDate for the time field, with its own label, format restriction, error text
        /// and dialog offset.
        /// </summary>
        public void SetTime()
        {
            if (m_ServiceSystemData == null)
                return;

            // Same extension-mode rule as SetDate: no time editing while the kit drives the unit.
            var bp2 = m_ServiceSystemData.BopDevice as IBP2Base;
            if (bp2 != null)
            {
                if (bp2.DeviceStatus == EDeviceStatus.Ok)
                {
                    var synchroMode = bp2.GetImplemented<IExtentionKit>();
                    if (synchroMode != null && synchroMode.ExtentionModus)
                        return;
                }
            }

            if (m_ServiceSystemData.SystemDataAvailable == false)
            {
                var dialog = ContainerProvider.GetInstance<IMessageDialog>("MessageDialog");
                dialog.ShowMessageBox(string.Format(resMessageText.ERROR_SET_TIME), EMessageDialogType.Error);
                return;
            }
            IVmDialogs inputDialog = ContainerProvider.GetInstance<IVmDialogs>("InputDialogVm");
            IDialogData dialogObject = ContainerProvider.GetInstance<IDialogData>("DialogData");
            // Like SetDate, the initial text is the full DateTime string of the service time.
            dialogObject.InitialValue = m_ServiceSystemData.Time.ToString();
            dialogObject.Label = resMessageText.EDE_SET_TIME;
            // "ShortTime" restricts the input to a short time format instead of a date.
            dialogObject.InputRestriction.FormatString = "ShortTime";
            dialogObject.Animation = EDialogAnimation.None;
            dialogObject.Position = EDialogPositions.TopRight;
            // The offset differs from SetDate's (-38, -53) only in X, so each dialog sits next to
            // its own field.
            dialogObject.Offset = new Point(-16, -53);
            IDialogReturn returnValue = inputDialog.ShowDialog(EInputDialogs.NumOnly, dialogObject);
            if (returnValue.DialogStatus != EDialogResult.OK)
                return;
            var date = returnValue.ReturnValue;
            // An empty reply keeps the time. Text that cannot be parsed throws from
            // DateTime.Parse.
            if (date != "")
                m_ServiceSystemData.Time = DateTime.Parse(date);
        }

        /// <summary>
        /// Lazily resolved from the Spring context on first use unless a value has been injected,
        /// and then reused for every button event.
        /// </summary>
        public IApplicationEventManager ApplicationEventManager
        {
            get
            {
                if (m_ApplicationEventManager == null)
                    m_ApplicationEventManager =
                        (IApplicationEventManager)
                        Spring.Context.Support.ContextRegistry.GetContext().GetObject("ApplicationEventManager");
                return m_ApplicationEventManager;
            }
            set
            {
                m_ApplicationEventManager = value;
            }
        }

        /// <summary>
        /// The four click handlers below share one pattern: they raise an Info event named by the
        /// enum value's ToString, with this view model as sender and delivery limited to the
        /// current thread context.
        /// </summary>
        public void OnConfigButtonClick()
        {
            ApplicationEventManager.RaiseEvent(
                new ApplicationEventArgs(EIBAKApplicationEvent.ShowEdeSettingsDialog.ToString(),
                EApplicationEventType.Info, null, null, null, this, EApplicationEventSenderType.GUI),
                ESyncEventReceiver.CurrentThreadContextOnly);
        }

        /// <summary>
        /// Raises the Kra device selection event through the same pattern; the receivers decide
        /// what dialog appears.
        /// </summary>
        public void OnConfigTraktorClick()
        {
            ApplicationEventManager.RaiseEvent(
                new ApplicationEventArgs(EIBAKApplicationEvent.KraDeviceSelect.ToString(),
                EApplicationEventType.Info, null, null, null, this, EApplicationEventSenderType.GUI),
                ESyncEventReceiver.CurrentThreadContextOnly);
        }

        /// <summary>
        /// Raises the BP10 button panel control event; no extra data is attached beyond the sender.
        /// </summary>
        public void OnConfigBp10ButtonPanelClick()
        {
            ApplicationEventManager.RaiseEvent(
                new ApplicationEventArgs(EIBAKApplicationEvent.Bp10ButtonPanelControl.ToString(),
                EApplicationEventType.Info, null, null, null, this, EApplicationEventSenderType.GUI),
                ESyncEventReceiver.CurrentThreadContextOnly);
        }

        /// <summary>
        /// Raises the full-screen toggle event for showing or hiding the EDE control.
        /// </summary>
        public void OnHideEdeControlInFullScreen()
        {
            ApplicationEventManager.RaiseEvent(
                new ApplicationEventArgs(EIBAKApplicationEvent.ToggleFullScreenShowEdeControl.ToString(),
                EApplicationEventType.Info, null, null, null, this, EApplicationEventSenderType.GUI),
                ESyncEventReceiver.CurrentThreadContextOnly);
        }

        /// <summary>
        /// The three Tempomat getters read through the service each time and cache nothing, so each
        /// read reflects the service state at that moment.
        /// </summary>
        public int TempomatValue
        {
            get
            {
                return m_ServiceSystemData.Tempomat.TempomatValue;
            }
        }

        public bool TempomatOn
        {
            get
            {
                return m_ServiceSystemData.Tempomat.TempomatOn;
            }
        }

        public bool TempomatAutoOff
        {
            get
            {
                return m_ServiceSystemData.Tempomat.AutoSwitchOff;
            }
        }

        /// <summary>
        /// The view is cast to IWin32Window and handed to the service as the owner window for the
        /// confirmation.
        /// </summary>
        public void OnConfirmEexClick()
        {
            if (m_ServiceSystemData != null)
                m_ServiceSystemData.ConfirmEexMessage((IWin32Window)View);
        }

        /// <summary>
        /// Releases every subscription this view model made: timer, OSD events, system-data events,
        /// and the emergency-stop, electric-push and winch events of the device that is current at
        /// the time of the call.
        /// </summary>
        public void DropSubject()
        {
            if (m_TimerUpdateFahrwagenInfo != null)
            {
                // The timer is stopped before its handler is removed, so no further tick can run
                // UpdateFahrwagenInfo after teardown.
                m_TimerUpdateFahrwagenInfo.Stop();
                m_TimerUpdateFahrwagenInfo.Tick -= TimerUpdateFahrwagenInfo_Tick;
                m_TimerUpdateFahrwagenInfo = null;
            }
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.OnOSDDeviceChanged -= m_ServiceOSD_OnOSDDeviceChanged;
                m_ServiceOSD.OnOSDDeviceStatusChanged -= m_ServiceOSD_OnOSDDeviceStatusChanged;
            }
            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnStatusChanged -= m_ServiceSystemData_OnStatusChanged;
                m_ServiceSystemData.OnSystemDataChanged -= m_ServiceSystemData_OnSystemDataChanged;
                m_ServiceSystemData.ServiceSystemKraData.OnSystemKraDataChanged -=
                    ServiceSystemKraData_OnSystemKraDataChanged;
                // Device events are removed from the BopDevice held right now; they were attached
                // to whichever device was current when the status or layout code last ran.
                var tractor = m_ServiceSystemData.BopDevice as IBP2Base;
                if (tractor != null)
                {
                    tractor.OnEmergencyStop -= m_Bp2Base_OnEmergencyStop;
                    // The electric-push handler was attached by the layout rebuild, so it is
                    // removed here through the same capability lookup.
                    var electricPush = tractor.GetImplemented<IElectricPush>();
                    if (electricPush != null)
                        electricPush.OnElectricPushAvailableChanged -= OnElectricPushAvailableChanged;
                }
            }
            if (m_WinchData != null)
            {
                m_WinchData.OnWinchExternallyControlledChanged -= M_WinchData_OnWinchExternallyControlledChanged;
            }
        }

        /// <summary>
        /// The view state is refreshed only once the handle exists, but UpdateFahrwagenInfo is
        /// always called; it only arms the timer and checks the handle again when the timer fires.
        /// </summary>
        private void UpdateSystemDataStatus()
        {
            // Refreshes input status, child panel visibility and the basic fields, then schedules
            // the layout rebuild. It is called from Initialize, from status changes and from the
            // handle-created event.
            if (View != null
                && View.IsHandleCreated)
            {
                // This queues its own BeginInvoke, so the input status is computed after the
                // current callback queue drains.
                RefreshViewSystemDataStatus();
                var tractor = m_ServiceSystemData?.BopDevice as IBP2Base;
                // Child panels are shown only while the active device is an active IBP2Base
                // crawler.
                RefreshViewModelsDeviceStatus(tractor != null && tractor.Active);
                // The field updates are queued in one callback, so they run together and in this
                // order on the UI thread.
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () =>
                {
                    // Each UpdateSystemData call reads the service again; when system data is
                    // unavailable only the date and time placeholders are written.
                    UpdateSystemData(ESystemData.EdeDevice);
                    UpdateSystemData(ESystemData.BPDevice);
                    UpdateSystemData(ESystemData.Date);
                    UpdateSystemData(ESystemData.Time);
                    UpdateSystemData(ESystemData.LisyAvailable);
                    UpdateSystemData(ESystemData.FKTConnected);
                    UpdateSystemData(ESystemData.EexWindowMessageIsShown);
                    UpdateSystemData(ESystemData.FKTStatus);
                });
            }
            UpdateFahrwagenInfo();
        }

        /// <summary>
        /// Computes whether the user may operate the panel and writes it to SystemDataStatus.
        /// </summary>
        private void RefreshViewSystemDataStatus()
        {
            if (View != null)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () =>
                {
                    // Device and service state are read inside the UI-thread callback, so the
                    // status reflects the moment the callback runs, not the moment it was queued.
                    var bp2 = m_ServiceSystemData?.BopDevice as IBP2Base;
                    // Example: data available, no emergency stop, but a winch that is externally
                    // controlled gives true && true && false, so SystemDataStatus becomes false.
                    var data = m_ServiceSystemData != null
                               && m_ServiceSystemData.SystemDataAvailable;
                    if (bp2 != null)
                    {
                        // Only an IBP2Base device can veto input through EmergencyStop; other
                        // devices rely on the availability flag alone.
                        data = data && !bp2.EmergencyStop;  // no user input in case of emergency stop
                    }

                    if (m_WinchData != null)
                    {
                        data = data && !m_WinchData.IsWinchExternallyControlled;    // no user input if the Bp10 does not control the winch
                    }
                    View.SystemDataStatus = data;
                });
            }
        }

        private void StartTimerUpdateFahrwagenInfo()
        {
            if (m_TimerUpdateFahrwagenInfo == null)
            {
                // The 200 value goes to CreateSystemTimer; the wrapper's time unit is not shown
                // here. Each call restarts the timer, so a burst of system-data changes collapses
                // into a single view refresh after the last change.
                m_TimerUpdateFahrwagenInfo = SystemTimerFactory.Instance.CreateSystemTimer(200);
                m_TimerUpdateFahrwagenInfo.Tick += TimerUpdateFahrwagenInfo_Tick;
            }
            // Stop before Start restarts the countdown even when the timer is already running;
            // without it, a running timer would fire on its old schedule instead of being pushed
            // back.
            m_TimerUpdateFahrwagenInfo.Stop();
            m_TimerUpdateFahrwagenInfo.Start();
        }

        private void TimerUpdateFahrwagenInfo_Tick(object sender, EventArgs e)
        {
            // The timer is used one-shot: stopping it here means one refresh per burst, not a
            // repeating refresh.
            m_TimerUpdateFahrwagenInfo.Stop();
            UpdateFahrwagenInfo(true);
        }

        /// <summary>
        /// Shared entry point for layout updates. Frequent callers pass no argument and only
        /// restart the timer, so only the tick performs the costly rebuild.
        /// </summary>
        protected void UpdateFahrwagenInfo(bool aUpdateViewImmediately = false)
        {
            // False only arms the debounce timer; true rebuilds the views at once. The timer tick
            // is the only caller shown that passes true.
            switch (aUpdateViewImmediately)
            {
                case false:
                    StartTimerUpdateFahrwagenInfo();
                    break;
                default:
                    // Child views are refreshed before the handle check, so they update even when
                    // the panel itself cannot be laid out yet.
                    UpdateViews();

                    // Without a handle nothing is queued; the handle-created event later calls
                    // UpdateSystemDataStatus, which arms the timer again.
                    var viewHandleStatus = View != null && View.IsHandleCreated;
                    if (viewHandleStatus)
                    {
                        SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () =>
                        {
                            // Enabled needs at least one device with status Ok; Visible needs at
                            // least one active device. The two are evaluated independently.
                            View.Enabled = m_ServiceSystemData?.BopDevice?.DeviceStatus == EDeviceStatus.Ok ||
                                           m_ServiceSystemData?.EdeDevice?.DeviceStatus == EDeviceStatus.Ok;
                            View.Visible = (m_ServiceSystemData?.BopDevice != null && m_ServiceSystemData.BopDevice.Active) ||
                                           (m_ServiceSystemData?.EdeDevice != null && m_ServiceSystemData.EdeDevice.Active);
                            // BeginUpdate and EndUpdate bracket every branch below, so the view
                            // can group the many property changes.
                            View.BeginUpdate();

                            // Missing service, missing system data and unfinished hardware info
                            // all produce the same "Not available" layout.
                            if (m_ServiceSystemData == null
                                || m_ServiceSystemData.SystemDataAvailable == false
                                || m_ServiceSystemData.IsHardwareInfoReady() == false)
                            {
                                // Set length counter and status to "Not available"
                                View.ImageInDistance = ELengthCounterImage.LC1;
                                // Total-distance image and camera type are hidden, and only the
                                // LC1 distance stays visible.
                                View.ShowImageInTotalDistance = false;
                                View.CameraTypTractorVisible = false;
                                // TotalDistanceVisible is written only when it is currently true.
                                if (View.TotalDistanceVisible)
                                    View.TotalDistanceVisible = false;
                                View.FKTVisible = false;
                                View.DistanceLC1Visible = true;
                            }
                            else
                            {
                                // The device-specific branches below run in priority order: FKT
                                // first, then the crawler with Kra info, then the listed small
                                // devices, then the EDE device name.
                                var bp2 = m_ServiceSystemData.BopDevice as IBP2Base;
                                // An FKT connection wins over every device check below it.
                                if (m_ServiceSystemData.IsFKTConnected)
                                {
                                    View.FKTVisible = true;
                                    View.DistanceLC1Visible = false;
                                    View.ImageInDistance = ELengthCounterImage.FKT;
                                    View.ShowImageInTotalDistance = true;
                                    View.CameraTypTractorVisible = false;
                                    View.TotalDistanceVisible = true;
                                }
                                else if (bp2 != null
                                         && bp2.DeviceStatus == EDeviceStatus.Ok
                                         && bp2.Implements<IKraInfo>())
                                {
                                    View.FKTVisible = false;
                                    // The LC1 distance follows the service's length-counter
                                    // availability instead of a fixed value.
                                    View.DistanceLC1Visible = m_ServiceSystemData.LengthCounterAvailable;
                                    // Unlike the false path, this call does not set
                                    // ImageInDistance, ShowImageInTotalDistance or
                                    // TotalDistanceVisible, so outside LISY mode those keep their
                                    // earlier values.
                                    SetBP2BaseButtonsVisible(true);
                                    // Runs on the UI thread inside the layout callback, after the
                                    // crawler button visibility has been decided.
                                    UpdateButtonTraktorImage();

                                    if (m_ServiceSystemData.LISYMode)
                                    {
                                        View.ImageInDistance = ELengthCounterImage.FKT;
                                        View.ShowImageInTotalDistance = false;
                                    }
                                }
                                else if (bp2 != null
                                         && bp2.DeviceStatus == EDeviceStatus.Ok
                                         && (bp2 is IMiniLite2
                                             || bp2 is IAspecta
                                             || bp2.Implements<INanoGatorData>()))
                                {
                                    View.FKTVisible = false;
                                    // The order matters: this call sets the image to FKT and shows
                                    // the camera type, and the lines after it override both. For
                                    // example, with electric push available the final image is
                                    // ElectricPush, and CameraTypTractorVisible ends false.
                                    SetBP2BaseButtonsVisible(false);
                                    View.ImageInDistance = ELengthCounterImage.LC1;

                                    var electricPush = bp2.GetImplemented<IElectricPush>();
                                    if (electricPush != null)
                                    {
                                        // Remove-then-add, because this branch runs on every
                                        // refresh and would otherwise stack electric-push
                                        // handlers.
                                        electricPush.OnElectricPushAvailableChanged -= OnElectricPushAvailableChanged;
                                        electricPush.OnElectricPushAvailableChanged += OnElectricPushAvailableChanged;
                                        // This writes the current availability at once; later
                                        // changes arrive through the handler and are marshalled
                                        // separately.
                                        SetElectricPushLengthCounterImage(electricPush.ElectricPushAvailable);
                                    }
                                    View.ShowImageInTotalDistance = false;
                                    // The Aspecta device has no LC1 distance shown.
                                    View.DistanceLC1Visible = !(bp2 is IAspecta);
                                    View.CameraTypTractorVisible = false;
                                    View.TotalDistanceVisible = false;
                                }
                                else
                                {
                                    // The fallback keys on the exact device-name string, and the
                                    // case must match: "MIRAVEL-EDE79" and "MIRAVEL-Ede79-MOK" are
                                    // both listed. Unknown names change nothing, so the previous
                                    // layout stays.
                                    switch (m_ServiceSystemData.EdeDevice.DeviceName)
                                    {
                                        case "MIRAVEL-EDE79":
                                        case "MIRAVEL-EDI":
                                        case "MIRAVEL-Ede79-MOK":
                                            View.FKTVisible = false;
                                            View.DistanceLC1Visible = m_ServiceSystemData.LengthCounterAvailable;
                                            // Only the listed tractor values change the layout;
                                            // any other value leaves everything except FKT and LC1
                                            // visibility as the earlier layout set it.
                                            switch (m_ServiceSystemData.TractorDevice)
                                            {
                                                case ETractorDevices.WorkMate:
                                                case ETractorDevices.WM5:
                                                case ETractorDevices.WM2014:
                                                case ETractorDevices.WMMini:
                                                case ETractorDevices.WMHotzones:
                                                case ETractorDevices.MoscowOne:
                                                case ETractorDevices.SK220:
                                                case ETractorDevices.Pansa:
                                                case ETractorDevices.PansaSuper:
                                                case ETractorDevices.IRIS:
                                                case ETractorDevices.Safari:
                                                    // All three tractor groups do the same thing here:
                                                    // camera-only buttons plus the total distance.
                                                    // SetBP2BaseButtonsVisible(false) also leaves the
                                                    // camera type shown.
                                                    SetBP2BaseButtonsVisible(false);
                                                    View.TotalDistanceVisible = true;
                                                    break;
                                                case ETractorDevices.YD113:
                                                case ETractorDevices.YD113Hotzones:
                                                    SetBP2BaseButtonsVisible(false);
                                                    View.TotalDistanceVisible = true;
                                                    break;
                                                case ETractorDevices.Crawler:
                                                    SetBP2BaseButtonsVisible(false);
                                                    View.TotalDistanceVisible = true;
                                                    break;
                                                // Softtraktor
                                                case ETractorDevices.None:
                                                    SetBP2BaseButtonsVisible(false);
                                                    // LC1 overrides the FKT image that
                                                    // SetBP2BaseButtonsVisible(false) set one line
                                                    // before.
                                                    View.ImageInDistance = ELengthCounterImage.LC1;
                                                    View.ShowImageInTotalDistance = false;
                                                    // With this flag set, camera type visibility stays
                                                    // true from SetBP2BaseButtonsVisible(false) and only
                                                    // the total distance is added.
                                                    if (m_ServiceSystemData.IsPanoramoTractor)
                                                    {
                                                        View.TotalDistanceVisible = true;
                                                    }
                                                    else if (m_ServiceSystemData.LisyBoardAvailable)
                                                    {
                                                        // The camera type is shown only for a known camera
                                                        // outside LISY mode; for example, an Unknown camera
                                                        // hides it even when a LISY board is present.
                                                        if (m_ServiceSystemData.CameraDevice != ECameraDevices.Unknown && !m_ServiceSystemData.LISYMode)
                                                        {
                                                            View.CameraTypTractorVisible = true;
                                                        }
                                                        else
                                                        {
                                                            View.CameraTypTractorVisible = false;
                                                        }
                                                        View.TotalDistanceVisible = true;
                                                    }
                                                    else
                                                    {
                                                        // With neither flag nor LISY board, both the camera
                                                        // type and the total distance are hidden.
                                                        View.CameraTypTractorVisible = false;
                                                        View.TotalDistanceVisible = false;
                                                    }
                                                    break;
                                            }
                                            break;
                                        // The following name groups all use the camera-only layout
                                        // with total distance. They differ only in whether the
                                        // camera type is shown.
                                        case "WKI-DE KV 1214":
                                            SetBP2BaseButtonsVisible(false);
                                            View.CameraTypTractorVisible = false;
                                            View.TotalDistanceVisible = true;
                                            break;
                                        case "zennoNex-DE03 SW":
                                            SetBP2BaseButtonsVisible(false);
                                            View.CameraTypTractorVisible = false;
                                            View.TotalDistanceVisible = true;
                                            break;
                                        case "zennoNex-VC/DCX":
                                        case "zennoNex-DE08":
                                            SetBP2BaseButtonsVisible(false);
                                            // The two names share this case, and the Equals check
                                            // shows the camera type only for the first of them.
                                            if (m_ServiceSystemData.EdeDevice.DeviceName.Equals(
                                                "zennoNex-VC/DCX"))
                                            {
                                                View.CameraTypTractorVisible = true;
                                            }
                                            else
                                            {
                                                View.CameraTypTractorVisible = false;
                                            }
                                            View.TotalDistanceVisible = true;
                                            break;
                                        case "PS-CVTG-2":
                                        case "PS-VTG2G":
                                        case "PS-VTG3056COL-1":
                                        case "PS-VTG2540COL-1":
                                        case "JT-SG4":
                                        case "Rausch RCA 4.0":
                                            SetBP2BaseButtonsVisible(false);
                                            View.CameraTypTractorVisible = false;
                                            View.TotalDistanceVisible = true;
                                            break;
                                        // Unknown names skip SetBP2BaseButtonsVisible, so the
                                        // crawler buttons and images keep their previous state.
                                        default:
                                            break;
                                    }
                                }

                                // Camera and crawler names are read only after the branches above
                                // have decided which of those controls are visible.
                                if (View.CameraTypTractorVisible || View.ButtonTraktorVisible)
                                {
                                    // The name is set again here even if
                                    // SetBP2BaseButtonsVisible(false) already set it, so the
                                    // crawler-button layout also gets it.
                                    View.CameraNameTractor = EnumHelper.GetText(m_ServiceSystemData.CameraDevice);
                                }
                                
                                if (View.ButtonTraktorVisible)
                                {
                                    // The crawler name is written only while its button is
                                    // visible, using the enum's display text.
                                    View.TraktorName = EnumHelper.GetText(m_ServiceSystemData.TractorDevice);
                                }

                                if (m_ServiceOSD != null)
                                {
                                    // The config button is re-evaluated on every full rebuild,
                                    // which also covers OSD events dropped earlier for lack of a
                                    // handle.
                                    View.ConfigButtonVisible = IsEdeConfigButtonVisible();
                                }
                            }
                            View.EndUpdate();
                        });
                    }
                    break;
            }
        }
        /// <summary>
        /// Maps availability to the image: true gives ElectricPush, false gives LC1. The caller
        /// picks the thread it runs on.
        /// </summary>
        private void SetElectricPushLengthCounterImage(bool aElectricPushAvailable)
        {
            if (View != null)
            {
                View.ImageInDistance = aElectricPushAvailable ? ELengthCounterImage.ElectricPush : ELengthCounterImage.LC1;
            }
        }

        /// <summary>
        /// The device event may arrive on a thread other than the UI thread, so the image change is
        /// queued on the view's synchronizing object.
        /// </summary>
        private void OnElectricPushAvailableChanged(object aSender, bool aValue)
        {
            if (View != null)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    () => SetElectricPushLengthCounterImage(aValue));
            }
        }

        /// <summary>
        /// True shows the crawler and winch controls; false shows the camera-only layout and also
        /// resets the length-counter image to FKT. Callers that need another image set it after
        /// this call.
        /// </summary>
        private void SetBP2BaseButtonsVisible(bool aIsBP2Base)
        {
            if (aIsBP2Base)
            {
                // m_ServiceSystemData is dereferenced without a check; the only callers run after
                // the layout code has confirmed the service is present.
                var tractor = m_ServiceSystemData.BopDevice as IBP2Base;
                // With no IBP2Base device nothing changes, so the previous visibility stays.
                if (tractor == null) return;
                var chassisInfo = tractor.GetImplemented<ICameraAdapter>();
                // The crawler button is hidden while a camera adapter is connected or an extension
                // kit is detected.
                View.ButtonTraktorVisible = (chassisInfo == null || !chassisInfo.IsConnected) && !IsExtensionKitConnected;
                View.ButtonWinchVisible = true;
                View.SpeedometerTraktorVisible = true;
                View.SpeedWinchVisible = true;
                View.CameraTypTractorVisible = false;
                // BP10 buttons appear only for a BP10 joystick with exactly 10 buttons.
                View.BP10ButtonsVisible = JoystickManager.Instance.IsBp10 && JoystickManager.Instance.Bp10ButtonCount == 10;
            }
            else
            {
                View.ImageInDistance = ELengthCounterImage.FKT;
                View.ShowImageInTotalDistance = true;
                View.ButtonTraktorVisible = false;
                View.ButtonWinchVisible = false;
                View.SpeedometerTraktorVisible = false;
                View.SpeedWinchVisible = false;
                View.CameraTypTractorVisible = true;

                // The camera name comes from the enum's display text, read from the service when
                // this runs.
                View.CameraNameTractor = EnumHelper.GetText(m_ServiceSystemData.CameraDevice);

                View.BP10ButtonsVisible = false;
            }
        }

        /// <summary>
        /// The crawler button image is picked from crawler type, extension, ATC and lift state. If
        /// the device is not OK, the old image stays.
        /// </summary>
        private void UpdateButtonTraktorImage()
        {
            // Reads the cached Kra capabilities, which reflect the last status change that had
            // system data available.
            var tractor = m_ServiceSystemData.BopDevice as IBP2Base;
            if (tractor == null
                || tractor.DeviceStatus != EDeviceStatus.Ok)
            {
                return;
            }
            // If either cached capability is missing, the plain image is used without looking at
            // extension, ATC or lift state.
            if (m_KraInfo == null || m_KraData == null)
            {
                View.ButtonTraktorImage = ETraktorImage.Traktor;
                return;
            }
            // WM2014, MoscowOne and SK220 have only an on/off extension image; ATC and lift are
            // ignored.
            if (m_KraInfo.TractorDevice == ETractorDevices.WM2014
                || m_KraInfo.TractorDevice == ETractorDevices.MoscowOne
                || m_KraInfo.TractorDevice == ETractorDevices.SK220)
            {
                if (m_KraData.TractorExtensionOn)
                {
                    View.ButtonTraktorImage = ETraktorImage.WLschOn;
                }
                else
                {
                    View.ButtonTraktorImage = ETraktorImage.WLschOff;
                }
            }
            else if (m_KraInfo.TractorDevice == ETractorDevices.IRIS
                || m_KraInfo.TractorDevice == ETractorDevices.IRIS2)
            {
                if (m_KraData.TractorExtensionOn)
                {
                    View.ButtonTraktorImage = ETraktorImage.IrisOn;
                }
                else
                {
                    View.ButtonTraktorImage = ETraktorImage.IrisOff;
                }
            }
            else if (m_ServiceSystemData.LISYMode)                          // if LISY is connected, there are 4 symbols
            {
                if (m_KraData.TractorExtensionOn && !m_KraData.ATCOn)       //stowage position
                {
                    View.ButtonTraktorImage = ETraktorImage.StowageManual;
                }
                else if (!m_KraData.TractorExtensionOn && !m_KraData.ATCOn) // neutral position
                {
                    View.ButtonTraktorImage = ETraktorImage.Manual;
                }
                else if (m_KraData.TractorExtensionOn && m_KraData.ATCOn)
                {
                    View.ButtonTraktorImage = ETraktorImage.StowageLisy;
                }
                else if (!m_KraData.TractorExtensionOn && m_KraData.ATCOn)
                {
                    View.ButtonTraktorImage = ETraktorImage.Lisy;
                }
            }
            else  // without LISY there are more symbols in the graph
            {
                // Worked example outside LISY mode: extension on, ATC off, lift available at
                // height 0 gives StowageLift0; at height 5 it gives StowageLift210; with no lift
                // it gives Stowage.
                if (m_KraData.TractorExtensionOn && !m_KraData.ATCOn)
                {
                    // Lift height above 0 selects the "210" image and exactly 0 selects the "0"
                    // image; negative heights, or no lift, fall back to the plain image.
                    if (m_KraData.LiftAvailable && m_KraData.LiftHeight > 0)
                    {
                        View.ButtonTraktorImage = ETraktorImage.StowageLift210;
                    }
                    else if (m_KraData.LiftAvailable && m_KraData.LiftHeight == 0)
                    {
                        View.ButtonTraktorImage = ETraktorImage.StowageLift0;
                    }
                    else
                    {
                        View.ButtonTraktorImage = ETraktorImage.Stowage;
                    }
                }
                else if (!m_KraData.TractorExtensionOn && !m_KraData.ATCOn)
                {
                    if (m_KraData.LiftAvailable && m_KraData.LiftHeight > 0)
                    {
                        View.ButtonTraktorImage = ETraktorImage.Lift210;
                    }
                    else if (m_KraData.LiftAvailable && m_KraData.LiftHeight == 0)
                    {
                        View.ButtonTraktorImage = ETraktorImage.Lift0;
                    }
                    else
                    {
                        View.ButtonTraktorImage = ETraktorImage.Traktor;
                    }
                }
                else if (m_KraData.TractorExtensionOn && m_KraData.ATCOn)
                {
                    if (m_KraData.LiftAvailable && m_KraData.LiftHeight > 0)
                    {
                        View.ButtonTraktorImage = ETraktorImage.StowageLiftAtc210;
                    }
                    else if (m_KraData.LiftAvailable && m_KraData.LiftHeight == 0)
                    {
                        View.ButtonTraktorImage = ETraktorImage.StowageLiftAtc0;
                    }
                    else
                    {
                        View.ButtonTraktorImage = ETraktorImage.StowageAtc;
                    }
                }
                else if (!m_KraData.TractorExtensionOn && m_KraData.ATCOn)
                {
                    if (m_KraData.LiftAvailable && m_KraData.LiftHeight > 0)
                    {
                        View.ButtonTraktorImage = ETraktorImage.LiftAtc210;
                    }
                    else if (m_KraData.LiftAvailable && m_KraData.LiftHeight == 0)
                    {
                        View.ButtonTraktorImage = ETraktorImage.LiftAtc0;
                    }
                    else
                    {
                        View.ButtonTraktorImage = ETraktorImage.Atc;
                    }
                }
            }
        }

        /// <summary>
        /// Crawlers with winch data never show the EDE config button; otherwise it follows OSD
        /// device availability.
        /// </summary>
        private bool IsEdeConfigButtonVisible()
        {
            // The winch check comes first and overrides OSD availability, so an available OSD
            // device still leaves the button hidden on a crawler with winch data.
            if (m_ServiceSystemData != null
                && m_ServiceSystemData.BopDevice != null
                && m_ServiceSystemData.BopDevice is IBP2Base
                && ((IBP2Base)m_ServiceSystemData.BopDevice).Implements<IWinchData>())
            {
               return false;
            }
            return (m_ServiceOSD != null && m_ServiceOSD.OSDDeviceAvailable);
        }

        /// <summary>
        /// Copies the four motor percentages from the cached Kra data without scaling. It returns
        /// early for a non-crawler device, a device not in Ok status or missing Kra data.
        /// </summary>
        private void UpdateSpeedoMeter()
        {
            var tractor = m_ServiceSystemData.BopDevice as IBP2Base;
            if (tractor == null
                || tractor.DeviceStatus != EDeviceStatus.Ok)
            {
                return;
            }
            if (m_KraData == null)
            {
                return;
            }
            View.MotorVoltagePercentLeft = m_KraData.MotorVoltagePercentLeft;
            View.MotorVoltagePercentRight = m_KraData.MotorVoltagePercentRight;
            View.MotorCurrentPercentLeft = m_KraData.MotorCurrentPercentLeft;
            View.MotorCurrentPercentRight = m_KraData.MotorCurrentPercentRight;
        }

        private void UpdateSystemData(ESystemData aDataType)
        {
            if (View != null
                && m_ServiceSystemData != null)
            {
                // Without system data, the date and time fields are filled with the zero
                // placeholders and all other data types are ignored.
                if (m_ServiceSystemData.SystemDataAvailable)
                {
                    switch (aDataType)
                    {
                        case ESystemData.Date:
                            // Both date and time are formatted in the current culture's short
                            // pattern, unlike the full ToString used as the dialog's initial
                            // value.
                            View.Date = m_ServiceSystemData.Date.ToShortDateString();
                            break;
                        case ESystemData.Time:
                            View.Time = m_ServiceSystemData.Time.ToShortTimeString();
                            break;
                        // The device-related types all end in the debounced rebuild, so several
                        // such changes close together produce one layout pass.
                        case ESystemData.HomeInformation:
                            UpdateFahrwagenInfo();
                            break;
                        case ESystemData.FahrwagenDevice:
                            UpdateFahrwagenInfo();
                            break;
                        case ESystemData.CameraDevice:
                            // The camera name is updated at once, while the rest of the layout
                            // waits for the debounce timer.
                            View.CameraNameTractor = EnumHelper.GetText(m_ServiceSystemData.CameraDevice);
                            UpdateFahrwagenInfo();
                            break;
                        case ESystemData.TractorDevice:
                            UpdateFahrwagenInfo();
                            break;
                        case ESystemData.EexWindowMessageIsShown:
                            View.ConfirmEexMode = m_ServiceSystemData.EexWindowMessageIsShown;
                            break;
                        // A hotzone winch signal change refreshes the same EEX confirmation flag
                        // as a direct EEX change.
                        case ESystemData.HotzoneWinchSignalDevice:
                            View.ConfirmEexMode = m_ServiceSystemData.EexWindowMessageIsShown;
                            break;
                        case ESystemData.PosSpeedMotor:
                        case ESystemData.PosBackSpeedMotor:
                            // Speed values are pushed only while the speedometer is shown.
                            if (View.SpeedometerTraktorVisible)
                                UpdateSpeedoMeter();
                            break;
                        // Extension, ATC and lift changes only swap the crawler button image; the
                        // rest of the layout stays as it is.
                        case ESystemData.TractorExtensionOn:
                        case ESystemData.ATCOn:
                        case ESystemData.AtcRunning:
                        case ESystemData.AtcManual:
                        case ESystemData.LiftDevice:
                        case ESystemData.LiftImage:
                        case ESystemData.LiftAvailable:
                        case ESystemData.LiftHeight:
                            UpdateButtonTraktorImage();
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Fixed placeholder text for date and time while system data is unavailable.
                    View.Date = @"00.00.0000";
                    View.Time = @"00:00";
                }
            }
        }

        /// <summary>
        /// The handler does not check the flag it receives; RefreshViewSystemDataStatus reads
        /// IsWinchExternallyControlled again on the UI thread.
        /// </summary>
        protected void M_WinchData_OnWinchExternallyControlledChanged(object aSender, bool aIsExternallyControlled)
        {
            // For view this is similar to system data missing.
            RefreshViewSystemDataStatus();
        }

        /// <summary>
        /// When View is not an IViLisy the cast yields null; the catch only logs
        /// NullReferenceExceptions raised by the view model's View setter.
        /// </summary>
        private void InitializeLisyViewModel()
        {
            // A new Lisy view model is resolved from the container on each Initialize call and
            // replaces the previous one.
            ViewModelLisy = ContainerProvider.Container.GetInstance<IVmLisyEdeSmartPanel>();
            try
            {
                ViewModelLisy.View = View as IViLisy;
            }
            catch (NullReferenceException e)
            {
                m_Log.Error(MethodInfo.GetCurrentMethod().Name + ": Lisy view model was not initialized properly.", e);
            }
        }

        private void InitializeAudioVoIpViewModel()
        {
            // With no View or no VoIP view, the view model stays unbound and no back-link is made.
            ViewModelAudioVoIp = ContainerProvider.Container.GetInstance<IVmBp35AudioVoIp>();
            ViewModelAudioVoIp.View = View?.VoIpView;
            
            if (ViewModelAudioVoIp.View != null)
            {
                ViewModelAudioVoIp.View.ViewModelAudioVoIp = ViewModelAudioVoIp;
            }
        }

        /// <summary>
        /// The order here sets the order of ViewModels, which GetViewModel searches first match
        /// first. These models bind to the View as it is at Initialize; a later View swap does not
        /// rebind them.
        /// </summary>
        private void InitializeBobViewModels()
        {
            // Each child follows the same pattern: cast the View to the child's view interface,
            // set the view model's View, link the view back to its view model if the cast worked,
            // then add the model to the list.
            var chassisVm = ContainerProvider.Container.GetInstance<IVmBobTractorChassis>();
            chassisVm.View = View as IViBobTractorChassis;
            if (chassisVm.View != null)
            {
                chassisVm.View.ViewModelTractorChassis = chassisVm;
            }
            ViewModels.Add(chassisVm);

            // The winch, length-counter, rear-camera and lift view models are constructed here
            // directly, while the chassis and roll-angle models come from the container.
            var chassisVm2 = new VmBobWinch();
            chassisVm2.View = View as IViBobWinch;
            if (chassisVm2.View != null)
            {
                chassisVm2.View.ViewModelWinch = chassisVm2;
            }
            ViewModels.Add(chassisVm2);

            var chassisVm3 = new VmBobLengthCounter();
            chassisVm3.View = View as IViBobLengthCounter;
            if (chassisVm3.View != null)
            {
                chassisVm3.View.ViewModelLengthCounter = chassisVm3;
            }
            ViewModels.Add(chassisVm3);

            var cameraVm = new VmBobRearCamera();
            cameraVm.View = View as IViBobRearCamera;
            if (cameraVm.View != null)
            {
                cameraVm.View.ViewModelRearCamera = cameraVm;
            }
            ViewModels.Add(cameraVm);

            var liftVm = new VmBobLift();
            liftVm.View = View as IViBobLift;
            if (liftVm.View != null)
            {
                liftVm.View.ViewModelLift = liftVm;
            }
            ViewModels.Add(liftVm);

            var chassisVm4 = ContainerProvider.Container.GetInstance<IVmBobTractorRollAngle>();
            // The same pattern, but using a local for the cast result; the back-link is skipped
            // when the View does not implement the roll-angle interface.
            var view = View as IViBobTractorRollAngle;
            chassisVm4.View = view;
            if (view != null)
            {
                view.ViewModelTractorRollAngle = chassisVm4;
            }
            ViewModels.Add(chassisVm4);
        }

        /// <summary>
        /// Runs on whatever thread raises the handle-created event, and does the full status
        /// refresh that earlier events skipped while no handle existed.
        /// </summary>
        void M_View_OnControlHandleCreated(object aSender, EventArgs aEventArgs)
        {
            UpdateSystemDataStatus();
        }

        /// <summary>
        /// True when the crawler reports any extension kit device other than Unknown. BopDevice is
        /// read without a check on m_ServiceSystemData.
        /// </summary>
        private bool IsExtensionKitConnected
        {
            get
            {
                // Works only for an IBP2Base device: any other device, or a crawler without
                // IExtensionKitInfo, yields false.
                var tractor = m_ServiceSystemData.BopDevice as IBP2Base;
                var extExtensionKit = tractor?.GetImplemented<IExtensionKitInfo>();
                return extExtensionKit != null && extExtensionKit.ExtensionKitDevice != EExtensionKitDevices.Unknown;
            }
        }
    }
}
