/*
 * Controls the AI camera control panel and its start/stop button in a view. Inspection start and
 * stop events enable or disable the button. Auto-drive start and stop events set the AI status and
 * the button icon. Camera move-to-angle info updates refresh the panel, which is shown only when
 * the feature is licensed and the camera supports AI control. AI service handlers are attached
 * lazily, when auto drive starts or the user triggers AI control, and are detached once the
 * service reports any status other than Started. m_AiServiceEventsSubscribed lets a register after
 * an unregister reattach them.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Tools;
using MIRAVEL.Common.TimeAdapter;


using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Pipe;
using MIRAVEL.Service.Interface.ApplicationEvents;
using MIRAVEL.Service.Interface.GrpcAutoCam;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobAiControl : VmBobBase<IViBobAiControl>, IVmBobAiControl
    {
        #region Members

        private IApplicationEventManager m_ApplicationEventManager;
        private IGrpcAutoCamService m_GrpcKikaService;
        private ICameraMoveToAngle m_CameraMoveToAngle;
        /// <summary>
        /// Set to true when the service handlers are attached and to false when autocam leaves
        /// Started. UnregisterCustomEvents does not clear it.
        /// </summary>
        private bool m_AiServiceEventsSubscribed;

        #endregion

        #region Constructor

        public VmBobAiControl()
        {
            // The button starts disabled and is enabled only by an Inspection_Start event.
            EnableDisableStartStopButton(false);
        }

        #endregion

        # region Eventhandler

        private void OnStartStopInspection(object aSender, ApplicationEventArgs aE)
        {
            this?.BeginInvoke((MethodInvoker)(() =>
            {
                // Only Inspection_Start enables the button. Inspection_Stop, the other subscribed
                // event, yields false and disables it.
                bool isToEnable = aE.EventName == EIBAKApplicationEvent.Inspection_Start.ToString();
                EnableDisableStartStopButton(isToEnable);
            }));
        }

        private void EnableDisableStartStopButton(bool aIsEnabled)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                View.StartStopButtonEnabled = aIsEnabled;
            }));
        }
        #endregion
        #region methods

        protected override void RegisterCustomEvents()
        {
            m_ApplicationEventManager = ContainerProvider.GetInstance<IApplicationEventManager>(EExportKeys.ApplicationEventManager.ToString());
            m_ApplicationEventManager.RegisterSubscriber(OnStartStopInspection, new string[]
            {
               EIBAKApplicationEvent.Inspection_Start.ToString(), EIBAKApplicationEvent.Inspection_Stop.ToString()
            });
            m_ApplicationEventManager.RegisterSubscriber(OnAiControlStartStop, new string[] { EIBAKApplicationEvent.AutoDriveInspection_Start.ToString(), EIBAKApplicationEvent.AutoDriveInspection_Stop.ToString() });
            // A missing service, a null device or a device that is not IBP2Base all give null
            // here, so no camera is hooked up and RefreshView hides the panel.
            IBP2Base bop = ContainerProvider.GetInstance<IServiceSystemData>(EExportKeys.ServiceSystemData.ToString())?.BopDevice as IBP2Base;

            if (bop != null)
            {
                m_CameraMoveToAngle = bop.GetImplemented<ICameraMoveToAngle>();
                if (m_CameraMoveToAngle != null)
                {
                    // Unsubscribing first keeps a single handler when registration runs more than
                    // once.
                    m_CameraMoveToAngle.OnInfoReady -= CameraMoveToAngleOnInfoReady;
                    m_CameraMoveToAngle.OnInfoReady += CameraMoveToAngleOnInfoReady;
                }
            }

            // A session that was running when the events were unregistered gets its service
            // handlers back.
            if (m_AiServiceEventsSubscribed && m_GrpcKikaService != null)
            {
                AttachAiServiceHandlers();
            }
        }

        protected override void UnregisterCustomEvents()
        {
            // The null-conditional covers an unregister before any register, when the event
            // manager was never fetched.
            m_ApplicationEventManager?.UnregisterSubscriber(OnStartStopInspection, new string[]
            {
                EIBAKApplicationEvent.Inspection_Start.ToString(), EIBAKApplicationEvent.Inspection_Stop.ToString()
            });
            m_ApplicationEventManager?.UnregisterSubscriber(OnAiControlStartStop, new string[] { EIBAKApplicationEvent.AutoDriveInspection_Start.ToString(), EIBAKApplicationEvent.AutoDriveInspection_Stop.ToString() });
            if (m_CameraMoveToAngle != null)
            {
                m_CameraMoveToAngle.OnInfoReady -= CameraMoveToAngleOnInfoReady;
            }

            if (m_GrpcKikaService != null)
            {
                // The subscribed flag is left set on purpose, so the next RegisterCustomEvents
                // reattaches these handlers.
                DetachAiServiceHandlers();
            }
        }

        private void CameraMoveToAngleOnInfoReady(object aSender, EventArgs aE)
        {
            // Recomputes panel visibility from the latest camera support info.
            BeginInvoke(new MethodInvoker(RefreshView));
        }

        private void OnAiControlStartStop(object aSender, ApplicationEventArgs aE)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                if (aE.EventName == EIBAKApplicationEvent.AutoDriveInspection_Start.ToString())
                {
                    // Start sets Ready, requests the service handlers and shows the Started icon.
                    // Stop only changes the icon, and the handlers stay attached until the service
                    // reports a non-Started status.
                    View.SetAiStatus(EStatusAi.Ready);
                    SubscribeAiServiceEvents();
                    View.SetAiControlButtonIcon(EAutoCamStatus.Started);
                }
                else if (aE.EventName == EIBAKApplicationEvent.AutoDriveInspection_Stop.ToString())
                {
                    View.SetAiControlButtonIcon(EAutoCamStatus.Stopped);
                }
            }));
        }

        protected override void AfterSetDevice(IBop aBop)
        {
        }

        protected override void RefreshView()
        {
            // Both conditions must hold. For example, a licensed feature with a camera lacking AI
            // support keeps the panel hidden.
            View.SetAiControlPanelVisible(IsAiControlFeatureAvailable() && IsCameraAiCompatible());
        }

        private bool IsCameraAiCompatible()
        {
            return m_CameraMoveToAngle != null && m_CameraMoveToAngle.CameraSupportsAiControl;
        }

        private bool IsAiControlFeatureAvailable()
        {
            return TimeConverter.FeatureAvailable(EFeatureType.AICameraControl) == EFeatureAvailableStatus.Available;
        }

        public void StartStopAiControl()
        {
            // Handlers are requested before TriggerAiControlClicked is raised, although the attach
            // itself is queued through BeginInvoke.
            SynchronizeHelper.Invoke((MethodInvoker)(() =>
            {
                SubscribeAiServiceEvents();
                m_ApplicationEventManager.RaiseEvent(new ApplicationEventArgs(EIBAKApplicationEvent.TriggerAiControlClicked.ToString(),
                                                                              EApplicationEventType.SystemDrive,
                                                                              aSender: this));
            }));
        }

        private void SubscribeAiServiceEvents()
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // The service is fetched from the container once and reused on later
                // subscriptions.
                if (m_GrpcKikaService == null)
                {
                    m_GrpcKikaService = ContainerProvider.GetInstance<IGrpcAutoCamService>();
                }

                AttachAiServiceHandlers();
            }));
        }

        private void AttachAiServiceHandlers()
        {
            // The remove-then-add pairs keep at most one subscription per event however often this
            // runs.
            m_GrpcKikaService.OnAutoCamStatusChanged -= OnGrpcAutoCamStatusChanged;
            m_GrpcKikaService.OnAutoCamStatusChanged += OnGrpcAutoCamStatusChanged;

            m_GrpcKikaService.OnAiStatusChanged -= OnAiStatusChanged;
            m_GrpcKikaService.OnAiStatusChanged += OnAiStatusChanged;
            m_AiServiceEventsSubscribed = true;
        }

        private void DetachAiServiceHandlers()
        {
            m_GrpcKikaService.OnAutoCamStatusChanged -= OnGrpcAutoCamStatusChanged;
            m_GrpcKikaService.OnAiStatusChanged -= OnAiStatusChanged;
        }

        private void OnAiStatusChanged(EStatusAi aStatusAi)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                View.SetAiStatus(aStatusAi);
            }));
        }

        private void OnGrpcAutoCamStatusChanged(EAutoCamStatus aAutocamstatus, string aErrormessage)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                // Any status other than Started, for example Stopped or Error, detaches the
                // handlers and clears the flag. Error also shows the error status.
                if (aAutocamstatus != EAutoCamStatus.Started)
                {
                    DetachAiServiceHandlers();
                    m_AiServiceEventsSubscribed = false;
                }

                if (aAutocamstatus == EAutoCamStatus.Error)
                {
                    View.SetAiStatus(EStatusAi.Error);
                }
            }));
        }

        #endregion
        #region override
        protected override void DeinitializeView()
        {
            if (View != null)
            {
                // Breaks the two-way link between view and view model before the view reference is
                // dropped.
                View.ViewModelAiControl = null;
                View = null;
            }
        }

        #endregion
    }
}
