/*
 * Presents and drives the camera controls of one device in a view. Button handlers forward light,
 * shutter, focus, zoom, flip, rotation and stabiliser commands to the device and its companion
 * objects, and device events flow back into view properties. AfterSetDevice resolves the lighting,
 * camera info and image stabiliser objects from the container for the device, and
 * RegisterCustomEvents and UnregisterCustomEvents attach or detach handlers on whatever those
 * fields hold. Event handlers queue their view updates through BeginInvoke, while RefreshView
 * pulls the full state at once. The light on/off toggle stores the last brightness in the
 * configuration so that a later switch-on restores it, and a temperature emergency forces the
 * light off with a docked dialog until the emergency ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Bootable;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.Strategies;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobCamera : VmBobBase<IViBobCamera>, IVmBobCamera
    {
        /// <summary>
        /// Group and element are concatenated into one configuration key by SwitchLightOff and
        /// SwitchLightOn.
        /// </summary>
        private const String c_ConfigGroupName = "Gui.Bob.";
        private const String c_ConfigElementCameraLight = "CameraLight";
        /// <summary>
        /// Light step used unless the service system data reports the Microgator tractor device.
        /// </summary>
        private const Double CAMERA_LIGHT_DELTA_DEFAULT = 5;
        /// <summary>
        /// Applied through an Int32 cast in IncrementCameraLight and DecrementCameraLight, so this
        /// step moves the light by 12, or by -12 when decrementing.
        /// </summary>
        private const Double CAMERA_LIGHT_DELTA_MICROGATOR = 12.5;

        /// <summary>
        /// Current step; starts at the default and is changed only by OnHardwareInfoReady.
        /// </summary>
        private Double m_CameraLightDelta = CAMERA_LIGHT_DELTA_DEFAULT;

        /// <summary>
        /// Device cast to IBP2Base; null when the device does not implement it, which hides or
        /// skips the autofocus automatic, one push default and EFlip features.
        /// </summary>
        private IBP2Base m_Bp2Base;

        private ICameraInfo m_CameraInfo;
        private ICameraLighting m_CameraLighting;
        /// <summary>
        /// Created when a temperature emergency begins and closed when it ends.
        /// </summary>
        protected ICameraTemperatureInfoDialog m_TemperatureEmergencyDialog;

        private IImageStabiliser m_ImageStabiliser;

        /// <summary>
        /// Chooses the light step from the tractor device; if the service system data cannot be
        /// resolved, the previous step stays in effect.
        /// </summary>
        protected override void OnHardwareInfoReady(object aSender, EventArgs aEventArgs)
        {
            IServiceSystemData lServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>(EBootSourceNames.ServiceSystemData.ToString());
            if (lServiceSystemData == null)
            {
                return;
            }
            if (lServiceSystemData.TractorDevice == ETractorDevices.Microgator)
            {
                m_CameraLightDelta = CAMERA_LIGHT_DELTA_MICROGATOR;
            }
            else
            {
                m_CameraLightDelta = CAMERA_LIGHT_DELTA_DEFAULT;
            }
        }

        protected override void AfterSetDevice(IBop aBop)
        {
            // A null device clears every companion object, so later registration and commands skip
            // them through their null checks.
            m_CameraLighting = aBop == null ? null : ContainerProvider.Container.GetInstance<ICameraLighting>(aBop);
            m_Bp2Base = aBop as IBP2Base;
            m_CameraInfo = m_Bp2Base?.GetImplemented<ICameraInfo>();
            m_ImageStabiliser = m_Bp2Base == null ? null : ContainerProvider.Container.GetInstance<IImageStabiliser>(m_Bp2Base);
        }

        /// <summary>
        /// Each group is guarded by the same null check as in RegisterCustomEvents, and handlers
        /// are removed from whatever objects the fields hold at call time.
        /// </summary>
        protected override void UnregisterCustomEvents()
        {
            if (Device != null)
            {
                Device.OnAutoFocusStateChanged -= m_Bop_OnAutoFocusStateChanged;
                Device.OnPolarisModeChanged -= m_Bop_OnPolarisModeChanged;
            }
            if (m_CameraLighting != null)
            {
                m_CameraLighting.OnInspectionCameraLightChanged -= M_CameraLighting_OnInspectionCameraLightChanged;
                m_CameraLighting.OnInspectionCameraActiveChanged -= M_CameraLighting_OnInspectionCameraActiveChanged;
                m_CameraLighting.OnTemperatureEmergency -= M_CameraLighting_OnTemperatureEmergency;
                m_CameraLighting.OnAutomaticLightControlEnabledChanged -= M_CameraLighting_OnAutomaticLightControlEnabledChanged;
                m_CameraLighting.OnIsLightingShutdownChanged -= M_CameraLighting_OnIsLightingShutdownChanged;
            }
            if (m_Bp2Base != null)
            {
                m_Bp2Base.OnAutomaticLightControlInProcessChanged -= m_Bp2Base_OnAutomaticLightControlInProcessChanged;
                m_Bp2Base.OnEFlipChanged -= m_Bp2Base_OnEFlipChanged;
            }
            if (m_CameraInfo != null)
            {
                m_CameraInfo.OnInfoReady -= m_CameraInfo_OnInfoReady;
            }
            // ICameraData is not kept in a field but fetched again from the device, mirroring the
            // lookup done at registration.
            ICameraData lCameraData = (Device as IBP2Base)?.GetImplemented<ICameraData>();
            if (lCameraData != null)
            {
                lCameraData.OnIs360TurnActiveChanged -= CameraData_OnIs360TurnActiveChanged;
            }
            if (m_ImageStabiliser != null)
            {
                m_ImageStabiliser.OnImageStabiliserChanged -= M_ImageStabiliser_OnImageStabiliserChanged;
                m_ImageStabiliser.OnImageStabiliserAvailableChanged -= M_ImageStabiliser_OnImageStabiliserAvailableChanged;
            }
        }

        /// <summary>
        /// Each group is skipped when its source is null, so a device without a feature never
        /// raises updates for it.
        /// </summary>
        protected override void RegisterCustomEvents()
        {
            if (Device != null)
            {
                Device.OnAutoFocusStateChanged += m_Bop_OnAutoFocusStateChanged;
                Device.OnPolarisModeChanged += m_Bop_OnPolarisModeChanged;
            }
            if (m_CameraLighting != null)
            {
                m_CameraLighting.OnInspectionCameraLightChanged += M_CameraLighting_OnInspectionCameraLightChanged;
                m_CameraLighting.OnInspectionCameraActiveChanged += M_CameraLighting_OnInspectionCameraActiveChanged;
                m_CameraLighting.OnTemperatureEmergency += M_CameraLighting_OnTemperatureEmergency;
                m_CameraLighting.OnAutomaticLightControlEnabledChanged += M_CameraLighting_OnAutomaticLightControlEnabledChanged;
                m_CameraLighting.OnIsLightingShutdownChanged += M_CameraLighting_OnIsLightingShutdownChanged;
            }
            if (m_Bp2Base != null)
            {
                m_Bp2Base.OnAutomaticLightControlInProcessChanged += m_Bp2Base_OnAutomaticLightControlInProcessChanged;
                m_Bp2Base.OnEFlipChanged += m_Bp2Base_OnEFlipChanged;
            }
            if (m_CameraInfo != null)
            {
                m_CameraInfo.OnInfoReady += m_CameraInfo_OnInfoReady;
            }
            ICameraData lCameraData = (Device as IBP2Base)?.GetImplemented<ICameraData>();
            if (lCameraData != null)
            {
                lCameraData.OnIs360TurnActiveChanged += CameraData_OnIs360TurnActiveChanged;
            }
            if (m_ImageStabiliser != null)
            {
                m_ImageStabiliser.OnImageStabiliserChanged += M_ImageStabiliser_OnImageStabiliserChanged;
                m_ImageStabiliser.OnImageStabiliserAvailableChanged += M_ImageStabiliser_OnImageStabiliserAvailableChanged;
            }
        }

        /// <summary>
        /// Shows or hides the stabiliser button and re-reads the current on state, so the toggle is
        /// correct at the moment the stabiliser becomes available.
        /// </summary>
        private void M_ImageStabiliser_OnImageStabiliserAvailableChanged(object aSender, Boolean aIsAvailable)
        {
            BeginInvoke(new MethodInvoker(()=> 
            {
                View.ImageStabiliserVisible = aIsAvailable;
                View.ImageStabiliser = m_ImageStabiliser.IsImageStabiliserOn;
            }));
        }

        private void M_ImageStabiliser_OnImageStabiliserChanged(object aSender, Boolean aIsOn)
        {
            BeginInvoke(new MethodInvoker(() => { View.ImageStabiliser = aIsOn; }));
        }

        /// <summary>
        /// The shutdown flag feeds the light enable rule, so the whole light state is recomputed
        /// instead of using the passed value.
        /// </summary>
        private void M_CameraLighting_OnIsLightingShutdownChanged(object aSender, Boolean aState)
        {
            BeginInvoke(new MethodInvoker(SetLightingButtonEnableState));
        }

        private void M_CameraLighting_OnAutomaticLightControlEnabledChanged(object aSender, Boolean aIsControlEnabled)
        {
            BeginInvoke(new MethodInvoker(() => { View.IsAutomatedLightControlDisabled = !aIsControlEnabled; }));
        }

        /// <summary>
        /// Camera name and the automatic light control switch-off option depend on information that
        /// arrives after the device is set, so both are refreshed here.
        /// </summary>
        private void m_CameraInfo_OnInfoReady(object aSender, EventArgs aEventArgs)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                SetCameraName();
                View.IsAutomaticLightControlActivationVisible = m_CameraInfo.IsAutomaticLightControlSwitchOffPossible;
            }));
        }

        /// <summary>
        /// The light needs the inspection camera active, no extension kit and no lighting shutdown,
        /// while the other camera buttons need only the first two; the actual light value is pushed
        /// to the view only when the camera becomes active.
        /// </summary>
        private void M_CameraLighting_OnInspectionCameraActiveChanged(object aSender, Boolean aIsInspectionCameraActive)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                View.IsLightEnabled = aIsInspectionCameraActive && !IsExtensionKit && !(m_CameraLighting?.IsLightingShutdown ?? false);
                SetButtonEnabledStates(aIsInspectionCameraActive && !IsExtensionKit);

                if (aIsInspectionCameraActive)
                {
                    View.CameraLight = m_CameraLighting?.InspectionCamerLightActualValue ?? 0;
                }
            }));
        }

        /// <summary>
        /// Writes the requested value unchanged; nothing here limits its range.
        /// </summary>
        public void SetCameraLight(Int32 aValue)
        {
            if (m_CameraLighting != null)
            {
                m_CameraLighting.InspectionCameraLightGivenValue = aValue;
            }
        }

        /// <summary>
        /// With the default step a given value of 40 becomes 45; with the Microgator step it
        /// becomes 52.
        /// </summary>
        public void IncrementCameraLight()
        {
            ChangeLighting((Int32)m_CameraLightDelta);
        }

        public void DecrementCameraLight()
        {
            ChangeLighting((Int32)(-m_CameraLightDelta));
        }

        /// <summary>
        /// Adds the delta to the requested (given) value, not to the actual value shown in the
        /// view.
        /// </summary>
        private void ChangeLighting(Int32 aDelta)
        {
            if (m_CameraLighting != null)
            {
                m_CameraLighting.InspectionCameraLightGivenValue += aDelta;
            }
        }

        /// <summary>
        /// A given value of 0 counts as off, so the click restores the stored brightness; any other
        /// value is stored and replaced by 0. Without a lighting object the click does nothing.
        /// </summary>
        public void OnClickCameraLightOnOff()
        {
            if (m_CameraLighting != null)
            {
                if (m_CameraLighting.InspectionCameraLightGivenValue == 0)
                {
                    SwitchLightOn();
                }
                else
                {
                    SwitchLightOff();
                }
            }
        }

        /// <summary>
        /// Callers reach this only with a lighting object present.
        /// </summary>
        private void SwitchLightOff()
        {
            // Speichern des letzten Lichtwertes in der Config
            ConfigurationManager.Instance.SetValue(c_ConfigGroupName + c_ConfigElementCameraLight, m_CameraLighting.InspectionCameraLightGivenValue);
            m_CameraLighting.InspectionCameraLightGivenValue = 0;
        }

        /// <summary>
        /// The default of 50 applies when no value has been stored yet.
        /// </summary>
        private void SwitchLightOn()
        {
            // Beim Einschalten des Lichtes den zuletzt in der Config gespeicherten Lichtwert holen.
            m_CameraLighting.InspectionCameraLightGivenValue = (Int32)ConfigurationManager.Instance.GetValue(c_ConfigGroupName + c_ConfigElementCameraLight, (Int32)50);
        }

        private void m_Bp2Base_OnAutomaticLightControlInProcessChanged(object aSender, Boolean aValue)
        {
            BeginInvoke(new MethodInvoker(() => { View.AutomaticLightControlInProcess = aValue; }));
        }

        /// <summary>
        /// Shutter commands require only a device; unlike focus and zoom, no availability flag is
        /// checked.
        /// </summary>
        public void SetShutterPlus()
        {
            if (Device != null)
            {
                Device.ShutterPlus();
            }
        }

        public void SetShutterMinus()
        {
            if (Device != null)
            {
                Device.ShutterMinus();
            }
        }

        public void SetShutterDefault()
        {
            if (Device != null)
            {
                Device.ShutterDefault();
            }
        }

        /// <summary>
        /// Ignored when there is no device or focus is not available.
        /// </summary>
        public void SetFocusMinus()
        {
            if (Device?.FocusAvailable == true)
            {
                Device.FocusMinus();
            }
        }

        public void SetFocusPlus()
        {
            if (Device?.FocusAvailable == true)
            {
                Device.FocusPlus();
            }
        }

        /// <summary>
        /// The icon follows through the autofocus state event rather than being set here.
        /// </summary>
        public void OnClickAutoFocusOnOff()
        {
            if (Device != null)
            {
                Device.AutoFocus = !Device.AutoFocus;
            }
        }

        public void OnClickSaveFocus()
        {
            Device?.SaveFocusPosition();
        }

        public void OnClickAutofocusAutomatic()
        {
            if (m_Bp2Base != null)
            {
                m_Bp2Base.AutoFocusAutomatic = !m_Bp2Base.AutoFocusAutomatic;
            }
        }

        private void m_Bop_OnAutoFocusStateChanged(Object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(SetIconAutoFocusButton));
        }

        /// <summary>
        /// Device must be set, since Device.AutoFocus is read without a null check; without
        /// IBP2Base the automatic state and its availability are shown as false.
        /// </summary>
        private void SetIconAutoFocusButton()
        {
            if (m_Bp2Base != null)
            {
                View.SetIconAutoFocusButton(Device.AutoFocus, m_Bp2Base.AutoFocusAutomatic, m_Bp2Base.AutoFocusAutomaticOnOffAvailable);
            }
            else
            {
                View.SetIconAutoFocusButton(Device.AutoFocus, false, false);
            }
        }

        public void OnClick360DegTurn()
        {
            if (Device != null)
            {
                Device.Start360DegTurn();
            }
        }

        public void SetZoomMinus()
        {
            if (Device != null && Device.ZoomAvailable)
            {
                Device.ZoomMinus();
            }
        }

        public void SetZoomPlus()
        {
            if (Device != null && Device.ZoomAvailable)
            {
                Device.ZoomPlus();
            }
        }

        /// <summary>
        /// The view follows through OnPolarisModeChanged rather than being updated here.
        /// </summary>
        public void OnClickPolarisMode()
        {
            if (Device != null)
            {
                Device.PolarisUpDownMode = !Device.PolarisUpDownMode;
            }
        }

        private void m_Bop_OnPolarisModeChanged(Object aSender, EventArgs aEventArgs)
        {
            BeginInvoke(new MethodInvoker(() => { View.PolarisModeUpDown = Device.PolarisUpDownMode; }));
        }

        public void OnClickOnePushDefault()
        {
            m_Bp2Base?.OnePushDefault();
        }

        /// <summary>
        /// The view follows through OnEFlipChanged.
        /// </summary>
        public void OnClickEFlip()
        {
            if (m_Bp2Base != null)
            {
                m_Bp2Base.EFlipActive = !m_Bp2Base.EFlipActive;
            }
        }

        private void m_Bp2Base_OnEFlipChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => { View.EFlipActive = m_Bp2Base.EFlipActive; }));
        }

        /// <summary>
        /// All device settings are skipped when there is no device, but the stabiliser settings are
        /// always written and fall back to hidden and off.
        /// </summary>
        protected override void RefreshView()
        {
            if (Device != null)
            {
                View.CameraLightVisible = m_CameraLighting?.IsInspectionCameraLightAvailable ?? false;
                SetLightingButtonEnableState();

                SetButtonEnabledStates((m_CameraLighting?.IsInspectionCameraActive ?? false) && !IsExtensionKit);

                View.ShutterVisible = Device.ShutterAvailable;
                View.AutoFocusOnOffVisible = Device.AutoFocusOnOffAvailable;
                View.AutoFocusAutomaticVisible = m_Bp2Base != null && m_Bp2Base.AutoFocusAutomaticOnOffAvailable;
                View.SaveFocusVisible = Device.SaveFocusPositionAvailable;
                View.FocusVisible = Device.FocusAvailable;
                SetIconAutoFocusButton();
                View.Is360DegTurnVisible = Device.Is360DegeTurnAvailable;
                // Zoom stays hidden for IAspecta devices even when they report zoom as available.
                View.ZoomVisible = Device.ZoomAvailable && !(Device is IAspecta);
                View.PolarisModeVisible = Device.PolarisModeAvailable;
                // The up/down state is read only when the polaris mode exists.
                if (Device.PolarisModeAvailable)
                {
                    View.PolarisModeUpDown = Device.PolarisUpDownMode;
                }
                View.OnePushDefaultVisible = Device.OnePushDefaultAvailable;
                View.EFlipVisible = Device.EFlipAvailable;
                SetCameraName();

                View.IsAutomaticLightControlActivationVisible = m_CameraInfo?.IsAutomaticLightControlSwitchOffPossible ?? false;
                // Shown as disabled only when the lighting object reports automatic control as
                // false; without a lighting object the comparison is false.
                View.IsAutomatedLightControlDisabled = m_CameraLighting?.IsAutomaticLightControlEnabled == false;
                ICameraData lCameraData = (Device as IBP2Base)?.GetImplemented<ICameraData>();
                View.Is360TurnActive = lCameraData?.Is360TurnActive ?? false;
            }
            View.ImageStabiliserVisible = m_ImageStabiliser?.IsAvailable ?? false;
            View.ImageStabiliser = m_ImageStabiliser?.IsImageStabiliserOn ?? false;
        }
         
        /// <summary>
        /// Shows the text of the camera device value only when camera info exists and the device
        /// status is Ok, otherwise blanks the name; views without IViBobCameraName are left
        /// untouched.
        /// </summary>
        private void SetCameraName()
        {
            IViBobCameraName lViName = View as IViBobCameraName;
            if (lViName != null)
            {
                if (m_CameraInfo != null && Device.DeviceStatus == EDeviceStatus.Ok)
                {
                    lViName.CameraName = EnumHelper.GetText(m_CameraInfo.CameraDevice);
                }
                else
                {
                    lViName.CameraName = "";
                }
            }
        }

        /// <summary>
        /// Does nothing when the light is unavailable or there is no lighting object, leaving the
        /// view's light values as they were.
        /// </summary>
        private void SetLightingButtonEnableState()
        {
            if (m_CameraLighting?.IsInspectionCameraLightAvailable ?? false)
            {
                View.CameraLight = m_CameraLighting.InspectionCamerLightActualValue;
                View.IsLightEnabled = m_CameraLighting.IsInspectionCameraActive && !IsExtensionKit && !m_CameraLighting.IsLightingShutdown;
            }
        }

        /// <summary>
        /// The light button is not in this set; its enable state has the extra shutdown condition
        /// and is set separately.
        /// </summary>
        private void SetButtonEnabledStates(Boolean aIsEnabled)
        {
            View.IsFocusPlusEnabled = aIsEnabled;
            View.IsFocusMinusEnabled = aIsEnabled;
            View.IsAutoFocusEnabled = aIsEnabled;
            View.IsShutterEnabled = aIsEnabled;
            View.IsPipeConnectorPanEnabled = aIsEnabled;
            View.IsZoomPlusEnabled = aIsEnabled;
            View.IsZoomMinusEnabled = aIsEnabled;
            View.IsEFlipEnabled = aIsEnabled;
            View.IsSaveFocusEnabled = aIsEnabled;
        }

        /// <summary>
        /// The flag is computed before queuing, and any arrangement other than LeftHanded counts as
        /// not left; views without the arrangeable interface ignore the event.
        /// </summary>
        public void ParrentForm_OnArrangementChanged(object aSender, ETouchPanelControlsArrangement aControlsArrangement)
        {
            if (View is IViBobLeftRightArrangeableControl lControl)
            {
                Boolean lIsLeftArranged = aControlsArrangement == ETouchPanelControlsArrangement.LeftHanded;
                BeginInvoke(new MethodInvoker(() =>
                {
                    lControl.IsLeftArranged = lIsLeftArranged;
                }));
            }
        }

        /// <summary>
        /// Breaks the link from the view back to this view model before dropping the view.
        /// </summary>
        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelBobCamera = null;
                View = null;
            }
        }

        /// <summary>
        /// The child view model is resolved with a strategy for the not-folded-out condition and
        /// shares this view, which must also implement IViBobCameraUpc or the cast throws; adding
        /// it to ViewModels lets Deinitialize tear it down.
        /// </summary>
        public void Initialize()
        {
            IVmBobCameraUpc lVmBobCameraUpc = ContainerProvider.Container.GetInstance<IVmBobCameraUpc>(UpcVisibilityStrategyFactory.Instance.Create(EUpcVisibilityCondition.UpcNotFoldedOut));
            View.ViewModelBobCameraUpc = lVmBobCameraUpc;
            lVmBobCameraUpc.View = (IViBobCameraUpc)View;
            ViewModels.Add(lVmBobCameraUpc);
        }

        /// <summary>
        /// Tears down this view model first, then each child, and empties the list so a repeated
        /// call does not reach the children again.
        /// </summary>
        public override void Deinitialize()
        {
            base.Deinitialize();
            foreach (IVmBobBase lViewModel in ViewModels)
            {
                lViewModel.Deinitialize();
            }
            ViewModels.Clear();
        }

        protected override Boolean IsViewDisabledWhenExternallyControlled => false;

        public IList<IVmBobBase> ViewModels { get; } = new List<IVmBobBase>();

        private void M_CameraLighting_OnInspectionCameraLightChanged(Object aSender, Int32 aInspectionCameraLightValue)
        {
            BeginInvoke(new MethodInvoker(() => { View.CameraLight = aInspectionCameraLightValue; }));
        }

        /// <summary>
        /// Temperature updates are subscribed only while an emergency dialog is open, so closing it
        /// detaches them.
        /// </summary>
        private void M_TemperatureEmergencyDialog_Closing(object aSender, System.ComponentModel.CancelEventArgs aEventArgs)
        {
            m_CameraLighting.OnInspectionCameraTemperatureChanged -= M_CameraLighting_OnInspectionCameraTemperatureChanged;
        }

        private void M_CameraLighting_OnInspectionCameraTemperatureChanged(Object aSender, int aTemperature)
        {
            BeginInvoke(new MethodInvoker(() => { m_TemperatureEmergencyDialog?.SetTemperature(aTemperature); }));
        }

        /// <summary>
        /// On an emergency the view steps are queued, but SwitchLightOff runs at once on the
        /// raising thread, so the current brightness is stored before the light is set to 0; when
        /// the emergency ends, SwitchLightOn restores that stored value.
        /// </summary>
        private void M_CameraLighting_OnTemperatureEmergency(Object aSender, Boolean aEmergencyState)
        {
            if (aEmergencyState)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    // A new dialog is resolved for each emergency, given the current temperature,
                    // docked in the view, kept on top and shown, and the status control is
                    // notified through the service system data.
                    m_TemperatureEmergencyDialog = ContainerProvider.Container.GetInstance<ICameraTemperatureInfoDialog>();
                    m_TemperatureEmergencyDialog.SetTemperature(m_CameraLighting.InspectionCameraTemperature);
                    m_TemperatureEmergencyDialog.Closing += M_TemperatureEmergencyDialog_Closing;
                    View.DockTemperatueWarningDialog(m_TemperatureEmergencyDialog);
                    m_TemperatureEmergencyDialog.TopMost = true;
                    // Diese Eventverkabelung muss aus Timing-Gründen hier stattfinden.
                    m_CameraLighting.OnInspectionCameraTemperatureChanged += M_CameraLighting_OnInspectionCameraTemperatureChanged;
                    ContainerProvider.Container.GetInstance<IServiceSystemData>(EBootSourceNames.ServiceSystemData.ToString()).FireEventOnSystemNotificationWarningOrErrorInStatusControl();
                    m_TemperatureEmergencyDialog.Show();
                    View.IsLightEnabled = false;
                    View.IsTemperatureEmergencyBlinkingEnabled = true;
                }));
                SwitchLightOff();
            }
            else
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    // Null-conditional because an end signal can arrive without a preceding
                    // emergency dialog.
                    m_TemperatureEmergencyDialog?.Close();
                    View.IsLightEnabled = true;
                    View.IsTemperatureEmergencyBlinkingEnabled = false;
                }));
                SwitchLightOn();
            }
        }

        /// <summary>
        /// The view follows through OnAutomaticLightControlEnabledChanged.
        /// </summary>
        public void SwapAutomatedLightContolEnabled()
        {
            if (m_CameraLighting != null)
            {
                m_CameraLighting.IsAutomaticLightControlEnabled = !m_CameraLighting.IsAutomaticLightControlEnabled;
            }
        }

        private void CameraData_OnIs360TurnActiveChanged(object aSender, Boolean aIsActive)
        {
            BeginInvoke(new MethodInvoker(() => { View.Is360TurnActive = aIsActive; }));
        }

        /// <summary>
        /// The view follows through OnImageStabiliserChanged.
        /// </summary>
        public void OnClickImageStabiliserOnOff()
        {
            if (m_ImageStabiliser != null)
            {
                m_ImageStabiliser.IsImageStabiliserOn = !m_ImageStabiliser.IsImageStabiliserOn;
            }
        }
    }
}
