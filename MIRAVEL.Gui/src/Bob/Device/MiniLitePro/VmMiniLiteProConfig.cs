/*
 * Acts as the view model of a device configuration dialog: it fills a view with joystick,
 * touch-panel form, mouse-restrictor and external winch display settings taken from the attached
 * device and a shared joystick controller, and writes the user's choices back. Initialize must run
 * after View and EdeMachine are set. It decides which controls are visible from the interfaces the
 * device implements, builds the selectable joystick lists and hooks three reader events. Those
 * events are marshalled onto the view's thread, where they refresh each role's error state. The
 * camera, Kra and gamepad roles follow the same path: choosing or toggling a joystick calls
 * SetJoystick on the matching reader and then saves that role's configuration.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.Device.MiniLitePro;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickController;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob.Device.MiniLitePro
{
    /// <summary>
    /// Works on one joystick controller resolved from the container, plus the View and EdeMachine
    /// that the caller assigns before Initialize.
    /// </summary>
    public class VmMiniLiteProConfig : IVmMiniLiteProConfig, IVmEdeDetailDialog
    {
        #region member variables

        /// <summary>
        /// Resolved once when the object is built. Every method here reads and writes the camera,
        /// Kra and gamepad readers through this one controller, and its Save calls persist each
        /// reader's settings.
        /// </summary>
        private readonly IJoystickCtrl m_JoystickControl = ContainerProvider.GetInstance<IJoystickCtrl>();
        #endregion

        #region Properties...

        /// <summary>
        /// Set by a null-position click and cleared by the next error-changed event of the same
        /// reader that finds a current joystick in the view. While set, an event reporting no error
        /// also shows a confirmation message.
        /// </summary>
        private bool m_WaitForNullPositionKra;
        private bool m_WaitForNullPositionCamera;
        private bool m_WaitForNullPositionGamepad;
        #endregion

        #region IVmMiniLiteProConfig members

        /// <summary>
        /// Resolved anew on each Initialize and linked in both directions with the view's embedded
        /// winch display view.
        /// </summary>
        private IVmExternalWinchDisplay m_VmExternalWinchDisplay;
        /// <summary>
        /// Backing field for MonitorResistor, filled on first access.
        /// </summary>
        private IMonitorMouseRestrictor m_MonitorResistor;

        /// <summary>
        /// Access to the frame grabber device
        /// </summary>
        public IHardwareDeviceBase EdeMachine { get; set; }

        public IViEdeDetailDialog View { get; set; }

        /// <summary>
        /// Fills the view in a fixed order: device-dependent visibility, mouse restrictor,
        /// touch-panel form settings, reader event hooks, joystick enumeration and selection, then
        /// the external winch display.
        /// </summary>
        public void Initialize()
        {
            var lViewMiniLitePro = View as IViMiniLiteProConfig;
            // Any other view type ends initialization here, so no events are hooked and no
            // joystick is enumerated.
            if (lViewMiniLitePro == null) return;
            if (EdeMachine != null)
            {
                lViewMiniLitePro.DeviceName = EdeMachine.DeviceName;

                //AutoPush
                var lAutoPush = (EdeMachine as IBP2Base)?.GetImplemented<IElectricPush>();
                // The push-related options count as available only when the device exposes the
                // electric push and reports it present. A device that is not IBP2Base yields null
                // and false.
                var lElectricPushAvailable = lAutoPush != null && lAutoPush.ElectricPushAvailable;
                // The auto-push sub view model gets the push object as IRS232Base and the same
                // view cast to its sub-interface. Either may be null when its cast fails.
                IVmMiniLiteConfigAutoPush vmAutoPush = new VmMiniLiteConfigAutoPush(lAutoPush as IRS232Base, lViewMiniLitePro as IViMiniLiteConfigAutoPush);
                vmAutoPush.Initialize();

                SetJoystickVisibilities(lViewMiniLitePro, lElectricPushAvailable);

                // The Kra joystick's icon follows the same flag: steering when the electric push
                // is available, winch otherwise.
                lViewMiniLitePro.JoystickKraIconAndTextInConfigDialog = lElectricPushAvailable ? ELengthCounterImage.Steering : ELengthCounterImage.Winch;
            }

            // init mouse restrictor and select monitor
            MonitorResistor.Init();

            InitializeBpControlForm(lViewMiniLitePro);

            // Hooks the events before the controller is initialized and the readers are matched,
            // so changes raised from here on reach the handlers.
            SubscribeOnErrorNullPositionAfterJoystickOpen();

            m_JoystickControl.Initialize();
            m_JoystickControl.UpdateJoystickStrategiesForCurrentJoysticks();
            var lGetDeviceList = m_JoystickControl.DeviceList;
            if (lGetDeviceList.Count > 0)
            {
                // Each reader's stored guid is matched against the enumerated instances. A reader
                // whose joystick is not connected leaves the view's selection for that role unset.
                var lJoystickInfoList = FillJoystickDeviceList(lGetDeviceList);
                //Camera
                var lCurJoystickCamera = lJoystickInfoList.FirstOrDefault(x => x.Guid == m_JoystickControl.JoystickReaderCamera.JoystickGuid);
                if (lCurJoystickCamera != null)
                {
                    // List entries start with no error, so the reader's current error state is
                    // copied onto the selected entry before it is shown.
                    lCurJoystickCamera.ErrorNullPositionAfterOpen = m_JoystickControl.JoystickReaderCamera.ErrorNullPositionAfterOpen;
                    lViewMiniLitePro.CurrentJoystickCamera = lCurJoystickCamera;
                }

                //Kra
                var lCurJoystickKra = lJoystickInfoList.FirstOrDefault(x => x.Guid == m_JoystickControl.JoystickReaderKra.JoystickGuid);
                if (lCurJoystickKra != null)
                {
                    lCurJoystickKra.ErrorNullPositionAfterOpen = m_JoystickControl.JoystickReaderKra.ErrorNullPositionAfterOpen;
                    lViewMiniLitePro.CurrentJoystickKra = lCurJoystickKra;
                }

                //Gamepad
                var lCurJoystickGamepad = lJoystickInfoList.FirstOrDefault(x => x.Guid == m_JoystickControl.JoystickReaderGamepad.JoystickGuid);
                if (lCurJoystickGamepad != null)
                {
                    lCurJoystickGamepad.ErrorNullPositionAfterOpen = m_JoystickControl.JoystickReaderGamepad.ErrorNullPositionAfterOpen;
                    lViewMiniLitePro.CurrentJoystickGamepad = lCurJoystickGamepad;
                }

                //Gamepad-Checkbox
                lViewMiniLitePro.JoystickGamepadActive = lCurJoystickGamepad != null;


                // Xbox 360 devices go only to the gamepad list and all other devices to the
                // camera/Kra list, the same split used for the two index counters when naming
                // them.
                lViewMiniLitePro.Devices = lJoystickInfoList.Where(x => x.DeviceType != EJoystickDeviceType.XBOX_360_JOYSTICK).ToList();
                lViewMiniLitePro.DevicesGamepad = lJoystickInfoList.Where(x => x.DeviceType == EJoystickDeviceType.XBOX_360_JOYSTICK).ToList();

                //UseJoystick
                lViewMiniLitePro.JoystickCameraActive = m_JoystickControl.JoystickReaderCamera.UseJoystick;
                lViewMiniLitePro.JoystickKraActive = m_JoystickControl.JoystickReaderKra.UseJoystick;
                lViewMiniLitePro.JoystickGamepadActive = m_JoystickControl.JoystickReaderGamepad.UseJoystick;
            }
            else
            {
                // With no devices, only the shared device list and the camera selection are
                // cleared. The Kra and gamepad view fields are left as they were.
                lViewMiniLitePro.Devices = null;
                lViewMiniLitePro.CurrentJoystickCamera = null;
            }

            InitializeExternalWinchDisplay(lViewMiniLitePro);
        }

        /// <summary>
        /// Visibility depends only on the device type, the electric push flag and the tractor
        /// setting, not on which joysticks are connected.
        /// </summary>
        private void SetJoystickVisibilities(IViMiniLiteProConfig aView, bool aElectricPushAvailable)
        {
            if (EdeMachine is IBP2Base)
            {
                var lBase = (IBP2Base)EdeMachine;
                var lServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");

                // The Kra joystick is offered when the device implements IKraData or the electric
                // push is available.
                aView.JoystickKraVisible = lBase.Implements<IKraData>() || aElectricPushAvailable; // neither IBP-MCS nor autopush
                // The gamepad is shown for a NanoGator device, or when the service system data,
                // looked up by name, names one of five tractor devices. A missing service entry
                // counts as none of them.
                aView.JoystickGamepadVisible = lBase is INanoGator || (lServiceSystemData != null && (lServiceSystemData.TractorDevice == ETractorDevices.SbfMobileAkw || lServiceSystemData.TractorDevice == ETractorDevices.SbfMobileCcAkw || lServiceSystemData.TractorDevice == ETractorDevices.SbfMobileoWALLTuPipe || lServiceSystemData.TractorDevice == ETractorDevices.SlsCC || lServiceSystemData.TractorDevice == ETractorDevices.Iba200MD));
            }
            else
            {
                aView.JoystickKraVisible = false;
                aView.JoystickGamepadVisible = false;
            }
        }

        /// <summary>
        /// Names get a running index per group. For the input order joystick A, Xbox pad B,
        /// joystick C, the names become "(0) A", "(0) B" and "(1) C". Because Where keeps order,
        /// each index equals the entry's position in its filtered list from Initialize.
        /// </summary>
        private IList<JoystickInfo> FillJoystickDeviceList(IList<IJoystickDeviceInstance> aJoystickList)
        {
            IList<JoystickInfo> lJoystickInfoList = new List<JoystickInfo>();
            // Indices selectable by user(camera and KRA ), different for controller indices
            int lControllerIndex = 0;
            int lControllerIndexXbox = 0;
            foreach (var myDeviceInstance in aJoystickList)
            {
                int lIndex = myDeviceInstance.DeviceType != EJoystickDeviceType.XBOX_360_JOYSTICK ? lControllerIndex++ : lControllerIndexXbox++; // index is needed in UI for user selection
                var lJoyStickInfo = new JoystickInfo
                                    {
                                        Name = "(" + lIndex + ") " + myDeviceInstance.InstanceName,
                                        Guid = myDeviceInstance.InstanceGuid,
                                        ErrorNullPositionAfterOpen = false,
                                        DeviceType = myDeviceInstance.DeviceType,
                                        JoystickType = myDeviceInstance.JoystickType
                                    };
                lJoystickInfoList.Add(lJoyStickInfo);
            }
            return lJoystickInfoList;
        }

        /// <summary>
        /// Removing each handler before adding it keeps one subscription per reader from this
        /// object, even when Initialize runs more than once. Removing a handler that was never
        /// added does nothing.
        /// </summary>
        private void SubscribeOnErrorNullPositionAfterJoystickOpen()
        {
            m_JoystickControl.JoystickReaderKra.OnErrorNullPositionAfterOpenChanged -= JoystickReaderKra_OnErrorNullPositionAfterOpen;
            m_JoystickControl.JoystickReaderCamera.OnErrorNullPositionAfterOpenChanged -= JoystickReaderCamera_OnErrorNullPositionAfterOpen;
            m_JoystickControl.JoystickReaderGamepad.OnErrorNullPositionAfterOpenChanged -= JoystickReaderGamepad_OnErrorNullPositionAfterOpen;

            m_JoystickControl.JoystickReaderKra.OnErrorNullPositionAfterOpenChanged += JoystickReaderKra_OnErrorNullPositionAfterOpen;
            m_JoystickControl.JoystickReaderCamera.OnErrorNullPositionAfterOpenChanged += JoystickReaderCamera_OnErrorNullPositionAfterOpen;
            m_JoystickControl.JoystickReaderGamepad.OnErrorNullPositionAfterOpenChanged += JoystickReaderGamepad_OnErrorNullPositionAfterOpen;
        }

        /// <summary>
        /// The touch-panel form options appear only for IBP2Base devices that implement IKraData.
        /// Otherwise the section is hidden and the form creator is not touched.
        /// </summary>
        private void InitializeBpControlForm(IViMiniLiteProConfig aView)
        {
            var lBase = EdeMachine as IBP2Base;
            if (lBase != null && lBase.Implements<IKraData>())
            {
                aView.BpControlFormConfigVisible = true;
                var lForm = ContainerProvider.GetInstance<IBpControlFormCreator>();
                lForm.Initialize(0);
                {
                    // Shown as wanted only if the creator reports the form both wanted and
                    // visible.
                    aView.BpControlFormWanted = lForm.Wanted && lForm.IsVisible;

                    aView.MonitorCount = lForm.MonitorCount;
                    aView.MonitorForBpControlForm = lForm.Monitor;

                    aView.TouchPanelCameraAndWinchControlsArrangement = lForm.CameraAndWinchControlsArrangement;
                    if (MonitorResistor != null)
                    {
                        // The restrictor is queried with Monitor - 1, so form monitor 2 looks up
                        // restrictor entry 1.
                        aView.MouseRestrictorSetMonitorIsRestricted(MonitorResistor.GetSelectedMonitorIsForMouseClosed(lForm.Monitor - 1));
                    }
                }
            }
            else
            {
                aView.BpControlFormConfigVisible = false;
            }
        }

        /// <summary>
        /// Runs last in Initialize and is also reached when the view has no device, in which case
        /// the winch display gets a null device.
        /// </summary>
        private void InitializeExternalWinchDisplay(IViMiniLiteProConfig aView)
        {
            m_VmExternalWinchDisplay = ContainerProvider.Container.GetInstance<IVmExternalWinchDisplay>();
            var lBase = EdeMachine as IBP2Base;
            var lExternWinchDisplay = lBase != null ? lBase.GetImplemented<IExternalWinchDisplay>() : null;

            // Visible only when the device offers an external winch display object and that object
            // reports the unit available. Non-IBP2Base devices give false.
            aView.IsExternWinchDisplayControlVisible = lExternWinchDisplay != null ? lExternWinchDisplay.IsExternWinchDisplayUnitAvailable : false;
            if (m_VmExternalWinchDisplay != null)
            {
                // The view model and the embedded view are made to reference each other, and the
                // device is assigned even when it is null.
                m_VmExternalWinchDisplay.View = aView.ExternalWinchDisplayView;
                if (m_VmExternalWinchDisplay.View != null)
                {
                    m_VmExternalWinchDisplay.View.ViewModel = m_VmExternalWinchDisplay;
                }
                m_VmExternalWinchDisplay.Device = lBase;
            }
        }

        /// <summary>
        /// Called if error NullPosition after open was changed Cyclicly
        /// </summary>
        /// <param name="sender">Sender <see cref="JoystickReader"/></param>
        /// <param name="e">Error Event Params</param>
        private void JoystickReaderKra_OnErrorNullPositionAfterOpen(object sender, System.EventArgs e)
        {
            // The Kra, camera and gamepad handlers share this shape. Only a view of the config
            // type is updated, and nothing happens while the view has no current joystick for the
            // role.
            var lView = View as IViMiniLiteProConfig;
            if (lView == null) return;
            // When raised off the view's thread, the same handler is re-invoked synchronously on
            // that thread through SynchronizingObject, and that second call does the work.
            if (lView.SynchronizingObject.InvokeRequired)
            {
                lView.SynchronizingObject.Invoke(new System.EventHandler(JoystickReaderKra_OnErrorNullPositionAfterOpen), new object[] { sender, e });
            }
            else
            {
                if (lView.CurrentJoystickKra != null)
                {
                    lView.CurrentJoystickKra.ErrorNullPositionAfterOpen = m_JoystickControl.JoystickReaderKra.ErrorNullPositionAfterOpen;
                    // Assigning the same instance back runs the view's setter again with the
                    // updated flag.
                    lView.CurrentJoystickKra = lView.CurrentJoystickKra;

                    // Example: after a null-position click the flag is true. An event with the
                    // error still set only clears the flag, while an event with no error also
                    // shows the confirmation. Either way the wait ends with this event.
                    if (m_WaitForNullPositionKra && !m_JoystickControl.JoystickReaderKra.ErrorNullPositionAfterOpen)
                    {
                        m_WaitForNullPositionKra = false;
                        MessageDialog.Instance.ShowMessageBox(resMessageText.Joystick_NullPositionOk, resMessageText.JoystickTractor_FriendlyName, EMessageDialogType.Info, false);
                    }
                    m_WaitForNullPositionKra = false;
                }
            }
        }

        private void JoystickReaderCamera_OnErrorNullPositionAfterOpen(object sender, System.EventArgs e)
        {
            var lView = View as IViMiniLiteProConfig;
            if (lView == null) return;
            // Same marshalling and update as the Kra handler, applied to the camera reader and the
            // camera selection.
            if (lView.SynchronizingObject.InvokeRequired)
            {
                lView.SynchronizingObject.Invoke(new System.EventHandler(JoystickReaderCamera_OnErrorNullPositionAfterOpen), new object[] { sender, e });
            }
            else
            {
                if (lView.CurrentJoystickCamera != null)
                {
                    lView.CurrentJoystickCamera.ErrorNullPositionAfterOpen = m_JoystickControl.JoystickReaderCamera.ErrorNullPositionAfterOpen;
                    lView.CurrentJoystickCamera = lView.CurrentJoystickCamera;

                    if (m_WaitForNullPositionCamera && !m_JoystickControl.JoystickReaderCamera.ErrorNullPositionAfterOpen)
                    {
                        m_WaitForNullPositionCamera = false;
                        MessageDialog.Instance.ShowMessageBox(resMessageText.Joystick_NullPositionOk, resMessageText.JoystickCamera_FriendlyName, EMessageDialogType.Info, false);
                    }
                    m_WaitForNullPositionCamera = false;
                }
            }
        }

        private void JoystickReaderGamepad_OnErrorNullPositionAfterOpen(object sender, System.EventArgs e)
        {
            var lView = View as IViMiniLiteProConfig;
            if (lView == null) return;
            // Same marshalling and update as the Kra handler, applied to the gamepad reader and
            // the gamepad selection.
            if (lView.SynchronizingObject.InvokeRequired)
            {
                lView.SynchronizingObject.Invoke(new System.EventHandler(JoystickReaderGamepad_OnErrorNullPositionAfterOpen), new object[] { sender, e });
            }
            else
            {
                if (lView.CurrentJoystickGamepad != null)
                {
                    lView.CurrentJoystickGamepad.ErrorNullPositionAfterOpen = m_JoystickControl.JoystickReaderGamepad.ErrorNullPositionAfterOpen;
                    lView.CurrentJoystickGamepad = lView.CurrentJoystickGamepad;

                    if (m_WaitForNullPositionGamepad && !m_JoystickControl.JoystickReaderGamepad.ErrorNullPositionAfterOpen)
                    {
                        m_WaitForNullPositionGamepad = false;
                        MessageDialog.Instance.ShowMessageBox(resMessageText.Joystick_NullPositionOk, resMessageText.JoystickGamepad_FriendlyName, EMessageDialogType.Info, false);
                    }
                    m_WaitForNullPositionGamepad = false;
                }
            }
        }


        /// <summary>
        /// Enabling is done as off, then SetJoystick with the reader's current guid, then on, so
        /// the stored joystick is opened again. The reader's state is saved in both branches.
        /// </summary>
        public void SetUseJoystickCamera(bool aUseJoystick)
        {
            if (aUseJoystick)
            {
                m_JoystickControl.JoystickReaderCamera.UseJoystick = false;
                m_JoystickControl.JoystickReaderCamera.SetJoystick(m_JoystickControl.JoystickReaderCamera.JoystickGuid, resMessageText.JoystickCamera_FriendlyName);
                m_JoystickControl.JoystickReaderCamera.UseJoystick = true;
            }
            else
            {
                m_JoystickControl.JoystickReaderCamera.UseJoystick = aUseJoystick;
            }
            m_JoystickControl.SaveParameterToConfigCamera();
        }

        /// <summary>
        /// Same off, reopen, on sequence as the camera role; disabling only clears the flag before
        /// saving.
        /// </summary>
        public void SetUseJoystickKra(bool aUseJoystick)
        {
            if (aUseJoystick)
            {
                m_JoystickControl.JoystickReaderKra.UseJoystick = false;
                m_JoystickControl.JoystickReaderKra.SetJoystick(m_JoystickControl.JoystickReaderKra.JoystickGuid, resMessageText.JoystickTractor_FriendlyName);
                m_JoystickControl.JoystickReaderKra.UseJoystick = true;
            }
            else
            {
                m_JoystickControl.JoystickReaderKra.UseJoystick = false;
            }
            m_JoystickControl.SaveParameterToConfigKra();
        }

        /// <summary>
        /// Before reopening, the controller's gamepad strategy is changed. If SetJoystick reports
        /// failure, the reader stays disabled and the view drops its gamepad selection and
        /// checkbox. That disabled state is then saved.
        /// </summary>
        public void SetUseJoystickGamepad(bool aUseJoystick)
        {
            if (aUseJoystick)
            {
                m_JoystickControl.ChangeJoystickStrategyGamepad(); //no Catch
                m_JoystickControl.JoystickReaderGamepad.UseJoystick = false;
                if (m_JoystickControl.JoystickReaderGamepad.SetJoystick(m_JoystickControl.JoystickReaderGamepad.JoystickGuid, resMessageText.JoystickGamepad_FriendlyName))
                {
                    m_JoystickControl.JoystickReaderGamepad.UseJoystick = true;
                }
                else
                {
                    var lView = View as IViMiniLiteProConfig;
                    if (lView != null)
                    {
                        lView.CurrentJoystickGamepad = null;
                        lView.JoystickGamepadActive = false;
                    }
                }
            }
            else
            {
                m_JoystickControl.JoystickReaderGamepad.UseJoystick = false;
            }
            m_JoystickControl.SaveParameterToConfigGamepad();
        }

        /// <summary>
        /// A null info passes a null guid to the reader. The camera configuration is saved right
        /// after, whatever SetJoystick did.
        /// </summary>
        public void SetJoystickCamera(JoystickInfo aJoystickInfo)
        {
            m_JoystickControl.JoystickReaderCamera.SetJoystick(aJoystickInfo?.Guid, resMessageText.JoystickCamera_FriendlyName);
            m_JoystickControl.SaveParameterToConfigCamera();
        }

        /// <summary>
        /// Same as SetJoystickCamera for the Kra reader, with its own friendly name and save call.
        /// </summary>
        public void SetJoystickKra(JoystickInfo aJoystickInfo)
        {
            m_JoystickControl.JoystickReaderKra.SetJoystick(aJoystickInfo?.Guid, resMessageText.JoystickTractor_FriendlyName);
            m_JoystickControl.SaveParameterToConfigKra();
        }

        /// <summary>
        /// Same as SetJoystickCamera for the gamepad reader. Unlike SetUseJoystickGamepad, the
        /// strategy is not changed here.
        /// </summary>
        public void SetJoystickGamepad(JoystickInfo aJoystickInfo)
        {
            m_JoystickControl.JoystickReaderGamepad.SetJoystick(aJoystickInfo?.Guid, resMessageText.JoystickGamepad_FriendlyName);
            m_JoystickControl.SaveParameterToConfigGamepad();
        }

        /// <summary>
        /// Cares neutral Joystick for camera
        /// </summary>
        public void OnClickJoystickCameraNullPosition()
        {
            // The wait flag is set after the prompt call, so only error-changed events raised from
            // then on can show the confirmation.
            var lView = View as IViMiniLiteProConfig;
            if (lView != null)
            {
                MessageDialog.Instance.ShowMessageBox(EDlgIcons.Question, resMessageText.Joystick_ConfirmNullPosition, resMessageText.JoystickCamera_FriendlyName, EMessageDialogButtons.RetryCancel);
                m_WaitForNullPositionCamera = true;
                // An active joystick is switched off and on, which reopens it through SetJoystick.
                // An inactive one only has its view checkbox set here, and the reader is not
                // touched.
                if (lView.JoystickCameraActive)
                {
                    SetUseJoystickCamera(false);
                    SetUseJoystickCamera(true);//call new SetJoystick for null position task instead of JSCreator.SetNullPosition
                }
                else
                {
                    lView.JoystickCameraActive = true;
                }
            }
        }

        /// <summary>
        /// Cares neutral Joystick for tractor 
        /// </summary>
        public void OnClickJoystickKraNullPosition()
        {
            // Same sequence as the camera null-position click, for the Kra reader and its wait
            // flag.
            var lView = View as IViMiniLiteProConfig;
            if (lView != null)
            {
                MessageDialog.Instance.ShowMessageBox(EDlgIcons.Question, resMessageText.Joystick_ConfirmNullPosition, resMessageText.JoystickTractor_FriendlyName, EMessageDialogButtons.RetryCancel);
                m_WaitForNullPositionKra = true;
                if (lView.JoystickKraActive)
                {
                    SetUseJoystickKra(false);
                    SetUseJoystickKra(true);
                    //call new SetJoystick for null position task instead of JSCreator.SetNullPosition
                }
                else
                {
                    lView.JoystickKraActive = true;
                }
            }
        }
        /// <summary>
        /// Cares neutral Joystick for gamepad 
        /// </summary>
        public void OnClickJoystickGamepadNullPosition()
        {
            // Same sequence as the camera null-position click, for the gamepad. Re-enabling goes
            // through SetUseJoystickGamepad, so a failed reopen clears the view's gamepad
            // selection.
            var lView = View as IViMiniLiteProConfig;
            if (lView != null)
            {
                MessageDialog.Instance.ShowMessageBox(EDlgIcons.Question, resMessageText.Joystick_ConfirmNullPosition, resMessageText.JoystickGamepad_FriendlyName, EMessageDialogButtons.RetryCancel);
                m_WaitForNullPositionGamepad = true;
                if (lView.JoystickGamepadActive)
                {
                    SetUseJoystickGamepad(false);
                    SetUseJoystickGamepad(true);
                    //call new SetJoystick for null position task instead of JSCreator.SetNullPosition
                }
                else
                {
                    lView.JoystickGamepadActive = true;
                }
            }
        }

        /// <summary>
        /// UnsubscribeEvents
        /// </summary>
        public void UnsubscribeEvents()
        {

        }
        #endregion // members

        #region IVmBpControlFormCreatorConfig members

        /// <summary>
        /// Stores the choice on the shared form creator first, then shows the form on its own
        /// thread or closes it.
        /// </summary>
        public void OnBpControlFormWantedChecked(bool aChecked)
        {
            var lForm = ContainerProvider.GetInstance<IBpControlFormCreator>();
            lForm.Wanted = aChecked;
            if (aChecked)
            {
                lForm.CreateAndShowTheFormInThread();
            }
            else
            {
                lForm.CloseForm();
            }
        }

        /// <summary>
        /// The monitor number is stored as given. InitializeBpControlForm subtracts one from it
        /// when asking the restrictor.
        /// </summary>
        public void OnBpControlFormMonitorChanged(int aMonitor)
        {
            ContainerProvider.GetInstance<IBpControlFormCreator>().Monitor = aMonitor;
        }

        /// <summary>
        /// Stores the arrangement on the form creator resolved from the container. The value is
        /// read back into the view by InitializeBpControlForm.
        /// </summary>
        public void OnBpControlFormCameraAndWinchArragementChanged(ETouchPanelControlsArrangement aCameraAndWinchControlsArrangement)
        {
            ContainerProvider.Container.GetInstance<IBpControlFormCreator>().CameraAndWinchControlsArrangement = aCameraAndWinchControlsArrangement;
        }

        /// <summary>
        /// Resolved from the container on first access and cached, so Initialize, the form setup
        /// and the restrictor calls below share one instance.
        /// </summary>
        public IMonitorMouseRestrictor MonitorResistor
        {
            get
            {
                return m_MonitorResistor ?? (m_MonitorResistor = ContainerProvider.GetInstance<IMonitorMouseRestrictor>());
            }
        }
        public void MouseRestrictorSetSelectedMonitorIsForMouseClosed(int aSelectedMonitor, bool aIsForMouseClosed)
        {
            MonitorResistor.SetSelectedMonitorIsForMouseClosed(aSelectedMonitor, aIsForMouseClosed);
        }

        public bool IsSelectedMonitorUsedFromApplication(int aSelectedMonitor)
        {
            // View is cast explicitly to IWin32Window, and a view that does not implement it makes
            // the cast throw.
            return MonitorResistor.IsSelectedMonitorUsedFromApplication(aSelectedMonitor, (System.Windows.Forms.IWin32Window)View);
        }

        #endregion
    }
}
