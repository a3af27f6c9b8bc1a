/*
 * Drives the supplementary-lighting panel: five camera lighting channels, automatic LED group
 * control and two ZSW switches, all read from the device's camera and KRA data. AfterSetDevice
 * takes the camera data, camera info and KRA data interfaces from an IBP2Base device, or clears
 * them for any other device, and gets the camera-lighting service from the container.
 * RegisterCustomEvents then subscribes to whichever of these exist. Click methods only toggle
 * values on the device, and the device's change events feed the view back through BeginInvoke. A
 * shared helper decides when the rotation angle requires mirroring, and in that case channels 01
 * and 02 are shown swapped.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using System;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobCameraLightExt : VmBobBase<IViBobCameraLightExt>, IVmBobCameraLightExt
    {
        /// <summary>
        /// Resolved once in the constructor and kept for the object's lifetime; it receives each
        /// new device in AfterSetDevice.
        /// </summary>
        private IVmHelperForCameraLightExt m_VmHelperForCameraLightExt;
        private ICameraInfo m_CameraInfo;
        private ICameraData m_CameraData;
        private IKraData m_KraData;
        /// <summary>
        /// Set only by ParrentForm_OnArrangementChanged; true when the arrangement is Mirrored.
        /// </summary>
        private bool m_IsTouchPanelMirrored;

        private ICameraLighting m_CameraLighting;

        public VmBobCameraLightExt()
        {        
            m_VmHelperForCameraLightExt = ContainerProvider.GetInstance<IVmHelperForCameraLightExt>();
            // Subscribed once here, not in RegisterCustomEvents, so UnregisterCustomEvents leaves
            // this handler attached.
            m_VmHelperForCameraLightExt.OnRotationAngleChangedHaveToMirrorLightExtentions += VmHelperForCameraLightExt_OnRotationAngleChangedHaveToMirrorLightExtentions;
        }

        private void VmHelperForCameraLightExt_OnRotationAngleChangedHaveToMirrorLightExtentions(object aSender, bool aState)
        {
            // Listeners are told synchronously, then RefreshView is queued so the view redraws
            // channels 01 and 02 in the new mirrored or unmirrored order.
            OnRotationAngleChangedHaveToMirrorLightExtentions?.Invoke(this, EventArgs.Empty);
            BeginInvoke(new MethodInvoker(RefreshView));
        }

        public event EventHandler<ETouchPanelControlsArrangement> OnCameraAndWinchControlsArrangementChanged;
        public event EventHandlerLightExt OnLightExtChanged;
        public event EventHandlerCameraChanged OnCameraChanged;
        public event EventHandler OnRotationAngleChangedHaveToMirrorLightExtentions;

        protected override void AfterSetDevice(IBop aBop)
        {
            // The helper receives null when the device isn't an IBP2Base.
            m_VmHelperForCameraLightExt.SetDevcie(aBop as IBP2Base);

            m_CameraLighting = aBop == null ? null
                : ContainerProvider.Container.GetInstance<ICameraLighting>(aBop);

            if (aBop is IBP2Base bp2Base)
            {
                // Each interface is fetched separately, and the rest of the class null-checks each
                // one on its own before use.
                m_CameraData = bp2Base.GetImplemented<ICameraData>();
                m_CameraInfo = bp2Base.GetImplemented<ICameraInfo>();
                m_KraData = bp2Base.GetImplemented<IKraData>();
            }
            else
            {
                m_CameraData = null;
                m_CameraInfo = null;
                m_KraData = null;
            }
        }

        private void OnCameraDeviceChanged(object aSender, int aValue)
        {
            // The int from the camera-info event is cast to ECameraDevices, and the current
            // lighting state from GetEventArgsLightExt is sent right after it.
            OnCameraChanged?.Invoke((ECameraDevices)aValue);
            OnLightExtChanged?.Invoke(this, GetEventArgsLightExt());
        }

        protected override void RegisterCustomEvents()
        {
            // The helper's own events are registered and removed together with this class's
            // handlers.
            m_VmHelperForCameraLightExt.RegisterEvents();

            if (m_CameraInfo != null)
            {
                m_CameraInfo.OnCameraDeviceChanged += OnCameraDeviceChanged;
            }

            if (m_CameraData != null)
            {
                m_CameraData.OnLightingStatusChanged += m_CameraData_OnLightingStatusChanged;
                m_CameraData.OnIsAutomaticLedGroupControlEnabledChanged += m_CameraData_OnIsAutomaticLedGroupControlEnabledChanged;
            }

            if (m_KraData != null)
            {
                m_KraData.OnZswStatusChanged += m_KraData_OnZswStatusChanged;
            }

            if (m_CameraLighting != null)
            {
                m_CameraLighting.OnInspectionCameraActiveChanged += M_CameraLighting_OnInspectionCameraActiveChanged;
                m_CameraLighting.OnIsLightingShutdownChanged += M_CameraLighting_OnIsLightingShutdownChanged;
            }
        }

        protected override void UnregisterCustomEvents()
        {
            m_VmHelperForCameraLightExt.UnregisterEvents();

            if (m_CameraInfo != null)
            {
                m_CameraInfo.OnCameraDeviceChanged -= OnCameraDeviceChanged;
            }

            if (m_CameraData != null)
            {
                m_CameraData.OnLightingStatusChanged -= m_CameraData_OnLightingStatusChanged;
                m_CameraData.OnIsAutomaticLedGroupControlEnabledChanged -= m_CameraData_OnIsAutomaticLedGroupControlEnabledChanged;
            }

            if (m_KraData != null)
            {
                m_KraData.OnZswStatusChanged -= m_KraData_OnZswStatusChanged;
            }

            if (m_CameraLighting != null)
            {
                m_CameraLighting.OnInspectionCameraActiveChanged -= M_CameraLighting_OnInspectionCameraActiveChanged;
                m_CameraLighting.OnIsLightingShutdownChanged -= M_CameraLighting_OnIsLightingShutdownChanged;
            }
        }

        private void M_CameraLighting_OnIsLightingShutdownChanged(object aSender, bool aIsShutdown)
        {
            // Both lighting-service handlers ignore their argument and re-read both flags from the
            // service. For example, camera active but lighting shut down gives disabled controls.
            BeginInvoke(new MethodInvoker(SetLightingControlsEnabledState));
        }

        private void M_CameraLighting_OnInspectionCameraActiveChanged(object aSender, bool aIsCameraActive)
        {
            BeginInvoke(new MethodInvoker(SetLightingControlsEnabledState));
        }

        public void OnClickLighting01()
        {
            // Each single-channel click inverts the current device value; the view changes only
            // when the device raises OnLightingStatusChanged.
            if (m_CameraData != null)
                m_CameraData.Lighting01 = !m_CameraData.Lighting01;
        }

        public void OnClickLighting02()
        {
            if (m_CameraData != null)
                m_CameraData.Lighting02 = !m_CameraData.Lighting02;
        }

        public void OnClickLighting03()
        {
            if (m_CameraData != null)
                m_CameraData.Lighting03 = !m_CameraData.Lighting03;
        }

        public void OnClickLighting04()
        {
            if (m_CameraData != null)
                m_CameraData.Lighting04 = !m_CameraData.Lighting04;
        }

        public void OnClickLighting05()
        {
            if (m_CameraData != null)
                m_CameraData.Lighting05 = !m_CameraData.Lighting05;
        }

        public void OnClickToggleLighting1andLighting2()
        {
            // Toggle lighting 01 and 02 together. 
            // If both are on then both are switched off, otherwise both are switched on.

            if (m_CameraData == null)
                return;

            // Only the case where both are on turns them off; for example, 01 on and 02 off gives
            // both on.
            if (m_CameraData.Lighting01 && m_CameraData.Lighting02)
            {
                m_CameraData.SetLighting(false, false, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05);
            }
            else
            {
                m_CameraData.SetLighting(true, true, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05);
            }
        }

        public void OnClickToggleRadial()
        {
            // Toggle lighting 01 (Radial In) or 02 (Radial Out). 
            // If one of both Radial lightings is on then it will be switched off for the other one.
            // Otherwise only lighting 01 is switched on.
            if (m_CameraData == null)
                return;

            // Cases: (on, off) becomes (off, on), and (off, on) becomes (on, off). Both on or both
            // off fall through to (on, off). Channels 03 to 05 are passed back unchanged.
            if (m_CameraData.Lighting01 && !m_CameraData.Lighting02)
            {
                m_CameraData.SetLighting(false, true, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05);
            }
            else if (!m_CameraData.Lighting01 && m_CameraData.Lighting02)
            {
                m_CameraData.SetLighting(true, false, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05);
            }
            else
            {
                m_CameraData.SetLighting(true, false, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05);
            }
        }

        public bool IsLightningExtAvailable()
        {
            // Lighting 01 availability stands for the whole extension; without camera info the
            // answer is false.
            return m_CameraInfo != null && m_CameraInfo.Lighting01Available;
        }


        public bool IsLightning5Available
        {
            get
            {
                // Precondition: a device with camera info must be set, because m_CameraInfo is
                // read directly here.
                return m_CameraInfo.Lighting05Available;
            }
        }

        public bool IsAutomaticLedGroupControlAvailable => m_CameraInfo?.IsAutomaticLedGroupControlAvailable ?? false;
        public void OnClickToggleAutomaticLedGroupControl()
        {
            // Does nothing without camera data. Otherwise it requests the inverse of the current
            // setting, and the view follows through OnIsAutomaticLedGroupControlEnabledChanged.
            m_CameraData?.SetAutomaticLedGroupControlOn(!m_CameraData.IsAutomaticLedGroupControlOn);
        }

        /// <summary>
        /// Falls back to the enum value 0 when no camera info is available.
        /// </summary>
        public ECameraDevices CameraDevice => m_CameraInfo?.CameraDevice ?? 0;

        public bool IsTouchPanelMirrored => m_IsTouchPanelMirrored;

        public bool IsRotationAngleHaveToMirrorLightExtentions()
        {
            return m_VmHelperForCameraLightExt.RequiresRotationAngleToMirrorLightExtentions();
        }

        #region Helper

        private void m_CameraData_OnLightingStatusChanged(object sender, EventArgs e)
        {
            if (View != null && m_CameraData != null)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    // When mirroring applies, 01 and 02 are swapped for the view only; the
                    // OnLightExtChanged event below still carries the device order.
                    if (m_VmHelperForCameraLightExt.RequiresRotationAngleToMirrorLightExtentions())
                    {
                        View.SetLightingStatus(m_CameraData.Lighting02, m_CameraData.Lighting01, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05);
                    }
                    else
                    {
                        View.SetLightingStatus(m_CameraData.Lighting01, m_CameraData.Lighting02, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05);
                    }

                    OnLightExtChanged?.Invoke(this, new EventArgsLightExt(m_CameraData.Lighting01, m_CameraData.Lighting02, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05));
                }));
            }
        }

        private void m_CameraData_OnIsAutomaticLedGroupControlEnabledChanged(object aSender, bool aIsActive)
        {
            if (View != null && m_CameraData != null)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    // Uses the value passed with the event instead of reading the device again.
                    View.IsAutomaticLedGroupControlOn = aIsActive;
                }));
            }
        }

        public void OnClickZsw1()
        {
            if (m_KraData != null)
            {
                // Toggles the device switch; the view is updated from OnZswStatusChanged.
                m_KraData.ZSW1On = !m_KraData.ZSW1On;
            }
        }

        public void OnClickZsw2()
        {
            if (m_KraData != null)
            {
                m_KraData.ZSW2On = !m_KraData.ZSW2On;
            }
        }

        private void m_KraData_OnZswStatusChanged(object sender, EventArgs e)
        {
            if (View != null && m_KraData != null)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    // The ZSW row shows only when the switches exist and the KRA data is valid;
                    // both switch states are pushed on every status change.
                    View.ZwsVisible = m_KraData.ZSWAvailable && m_KraData.IsValid;
                    View.Zws1On = m_KraData.ZSW1On;
                    View.Zws2On = m_KraData.ZSW2On;
                }));
            }
        }

        protected override void RefreshView()
        {
            if (m_CameraInfo != null)
            {
                // Visibility is set only when camera info exists; otherwise the view keeps its
                // previous visibility settings.
                View.Lighting01Visible = m_CameraInfo.Lighting01Available;
                View.Lighting02Visible = m_CameraInfo.Lighting02Available;
                View.Lighting03Visible = m_CameraInfo.Lighting03Available;
                View.Lighting04Visible = m_CameraInfo.Lighting04Available;
                View.Lighting05Visible = m_CameraInfo.Lighting05Available;
                View.IsAutomaticLedGroupControlActivationVisible = m_CameraInfo.IsAutomaticLedGroupControlAvailable;
            }

            // Without camera data the automatic LED group control is shown as off.
            View.IsAutomaticLedGroupControlOn = m_CameraData?.IsAutomaticLedGroupControlOn ?? false;

            if (m_KraData != null)
            {
                View.ZwsVisible = m_KraData.IsValid && m_KraData.ZSWAvailable;
            }

            // These helpers are shared with the event handlers, so a refresh applies the same
            // mirroring rule and the same enable rule as a live change does.
            SetLightingStatus();
            SetLightingControlsEnabledState();
        }

        private void SetLightingControlsEnabledState()
        {
            if (m_CameraLighting != null)
            {
                // Without the service the enabled state is left as it was.
                View.IsSupplementaryLightingEnabled = m_CameraLighting.IsInspectionCameraActive && !m_CameraLighting.IsLightingShutdown;
            }
        }

        private void SetLightingStatus()
        {
            // Status is pushed only when the extension exists, judged by lighting 01 availability
            // as in IsLightningExtAvailable.
            if (m_CameraData != null && m_CameraInfo != null && m_CameraInfo.Lighting01Available)
            {
                if (m_VmHelperForCameraLightExt.RequiresRotationAngleToMirrorLightExtentions())
                {
                    View.SetLightingStatus(m_CameraData.Lighting02, m_CameraData.Lighting01, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05);
                }
                else
                {
                    View.SetLightingStatus(m_CameraData.Lighting01, m_CameraData.Lighting02, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05);
                }

            }
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelCameraLightExt = null;
                View = null;
            }
        }

        public override void AfterFirstStart()
        {
            base.AfterFirstStart();

            if (m_CameraInfo != null)
            {
                // Replays the current camera device once after start, so listeners receive the
                // camera type and lighting state without waiting for a change.
                OnCameraDeviceChanged(this, (int)m_CameraInfo.CameraDevice);
            }
        }

        public Interface.Bob.EventArgsLightExt GetEventArgsLightExt()
        {
            // Without camera data every light counts as off.
            if (m_CameraData == null)
                return new Interface.Bob.EventArgsLightExt(false, false, false, false, false);
            return new Interface.Bob.EventArgsLightExt(m_CameraData.Lighting01, m_CameraData.Lighting02, m_CameraData.Lighting03, m_CameraData.Lighting04, m_CameraData.Lighting05);
        }

        /// <summary>
        /// Fired when the related button command is executed
        /// </summary>
        /// <param name="aSender"></param>
        /// <param name="aControlsArrangement"></param>
        public void ParrentForm_OnArrangementChanged(object aSender, ETouchPanelControlsArrangement aControlsArrangement)
        {
            m_IsTouchPanelMirrored = aControlsArrangement == ETouchPanelControlsArrangement.Mirrored;
            // The original sender is forwarded, not this view model.
            OnCameraAndWinchControlsArrangementChanged?.Invoke(aSender, aControlsArrangement);
        }

        #endregion
    }
}
