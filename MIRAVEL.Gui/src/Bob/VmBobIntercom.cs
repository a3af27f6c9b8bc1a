/*
 * Binds an intercom component to its view. AfterSetDevice resolves the IIntercom from the device,
 * and RegisterCustomEvents and UnregisterCustomEvents hook only the intercom found there. Intercom
 * events (microphone, speaker levels, mute, communication target) and the device's hardware-info
 * event are forwarded to View through BeginInvoke. User actions go the other way and reach the
 * intercom only when it exists. RefreshView rebuilds the whole view state from the intercom and
 * the device status in a single BeginInvoke.
 */
using System;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using System.Windows.Forms;
using MIRAVEL.Common.TimeAdapter;
using System.Timers;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobIntercom : VmBobBase<IViBobIntercom>, IVmBobIntercom, IVmBobArrangeableControls
    {
        /// <summary>
        /// Null when the device is not an IBP2Base or does not implement IIntercom. Every member
        /// that touches it first checks for null or goes through IsIntercomAvailable.
        /// </summary>
        private IIntercom m_Intercom;

        protected override bool IsViewDisabledOnMissingEexProtection
        {
            get { return false; }
        }

        protected override void RegisterCustomEvents()
        {
            if (m_Intercom != null)
            {
                m_Intercom.OnMicrophoneOnChanged += Intercom_OnMicrophoneOnChanged;

                m_Intercom.LoudnessSpeakerExternChanged += OnLoudnessSpeakerExternChanged;
                m_Intercom.LoudnessSpeakerInternChanged += OnLoudnessSpeakerInternChanged;
                m_Intercom.IsInternSpeakerMutedChanged += M_Intercom_IsInternSpeakerMutedChanged;
                m_Intercom.OnCommunicationTargetChanged += M_Intercom_OnCommunicationTargetChanged;
            }

            if (Device != null)
            {
                Device.OnHardwareInfoReady += Device_OnHardwareInfoReady;
            }
        }

        /// <summary>
        /// The extern speaker level control is enabled only for the Intercom target. The microphone
        /// is set on the intercom directly, not inside BeginInvoke: on for Extension and off for
        /// Intercom on every target change, overriding any earlier toggle.
        /// </summary>
        private void M_Intercom_OnCommunicationTargetChanged(object aSender, EIntercomTarget aNewTarget)
        {
            BeginInvoke(() =>
            {
                View.ExtensionKitCommunicationTarget = aNewTarget;
                View.IsExternSpeakerLevelControlEnabled = aNewTarget == EIntercomTarget.Intercom;
            });
            //If ExtensionKit is used we want the Microphone to be on 
            //by default whenever the target switches to EIntercomTarget.Extension
            m_Intercom.MicrophoneOn = aNewTarget == EIntercomTarget.Extension;
        }

        /// <summary>
        /// After refreshing, the target is forced to match IsExtensionMode (true gives Extension,
        /// false gives Intercom). A stored target that disagrees with the hardware mode is
        /// corrected here.
        /// </summary>
        private void Device_OnHardwareInfoReady(object aSender, EventArgs aEventArgs)
        {
            UpdateView();

            if (m_Intercom != null)
            {
                // ensure communication target is valid
                m_Intercom.CommunicationTarget = m_Intercom.IsExtensionMode ? EIntercomTarget.Extension : EIntercomTarget.Intercom;
            }
        }

        private void M_Intercom_IsInternSpeakerMutedChanged(object aSender, bool aState)
        {
            BeginInvoke(() => View.IsInternSpeakerMuted = aState);
        }

        #region overrides

        protected override void AfterSetDevice(IBop aBop)
        {
            // The `as` cast with `?.` yields null rather than throwing for devices without an
            // intercom.
            m_Intercom = (aBop as IBP2Base)?.GetImplemented<IIntercom>();
        }

        protected override void UnregisterCustomEvents()
        {
            if (m_Intercom != null)
            {
                m_Intercom.OnMicrophoneOnChanged -= Intercom_OnMicrophoneOnChanged;

                m_Intercom.LoudnessSpeakerExternChanged -= OnLoudnessSpeakerExternChanged;
                m_Intercom.LoudnessSpeakerInternChanged -= OnLoudnessSpeakerInternChanged;
                m_Intercom.IsInternSpeakerMutedChanged -= M_Intercom_IsInternSpeakerMutedChanged;
                m_Intercom.OnCommunicationTargetChanged -= M_Intercom_OnCommunicationTargetChanged;
            }

            if (Device != null)
            {
                Device.OnHardwareInfoReady -= Device_OnHardwareInfoReady;
            }
        }


        /// <summary>
        /// With no intercom, the microphone is hidden, the target shows Intercom, and the extern
        /// level control is disabled, because null == Intercom is false. The extension mode panel
        /// needs both an Available device and IsExtensionMode true.
        /// </summary>
        protected override void RefreshView()
        {
            BeginInvoke(() =>
            {
                View.MicrophoneVisible = m_Intercom != null && m_Intercom.Exists;
                View.ExtensionKitCommunicationTarget = m_Intercom?.CommunicationTarget ?? EIntercomTarget.Intercom;
                View.IsExternSpeakerLevelControlEnabled = m_Intercom?.CommunicationTarget == EIntercomTarget.Intercom;

                RefreshMicrophoneAndSpeakerLevels();

                View.IsExtensionModePanelVisible = Device?.DeviceStatus == EDeviceStatus.Available && m_Intercom?.IsExtensionMode == true;
            });
        }

        /// <summary>
        /// Toggles the intercom's current state. The toggle is ignored when the intercom is missing
        /// or Exists is false.
        /// </summary>
        public void OnClickMicrophone()
        {
            if (IsIntercomAvailable)
            {
                m_Intercom.MicrophoneOn = !m_Intercom.MicrophoneOn;
            }
        }

        private void Intercom_OnMicrophoneOnChanged(object aSender, bool aState)
        {
            BeginInvoke(() => View.MicrophoneOn = aState);
        }

        /// <summary>
        /// The level is passed on unchanged; no range check is made here.
        /// </summary>
        public void OnChangeLoudnessSpeakerIntern(int aLoudnessSpeaker)
        {
            if (IsIntercomAvailable)
            {
                m_Intercom.LoudnessSpeakerIntern = aLoudnessSpeaker;
            }
        }

        public void OnChangeLoudnessSpeakerExtern(int aLoudnessSpeaker)
        {
            if (IsIntercomAvailable)
            {
                m_Intercom.LoudnessSpeakerExtern = aLoudnessSpeaker;
            }
        }

        /// <summary>
        /// Runs inside RefreshView's BeginInvoke. Without an intercom the view's speaker levels are
        /// left as they were. The microphone shows on only if the device is Available, the intercom
        /// exists, and it reports MicrophoneOn.
        /// </summary>
        private void RefreshMicrophoneAndSpeakerLevels()
        {
            if (m_Intercom != null)
            {
                View.LoudnessSpeakerIntern = m_Intercom.LoudnessSpeakerIntern;
                View.LoudnessSpeakerExtern = m_Intercom.LoudnessSpeakerExtern;
            }
            View.MicrophoneOn = Device?.DeviceStatus == EDeviceStatus.Available &&  m_Intercom?.Exists == true && m_Intercom.MicrophoneOn;
            View.IsInternSpeakerMuted = IsInternSpeakerMuted;
        }

        private void OnLoudnessSpeakerExternChanged(object aSender, int aSpeakerLevel)
        {
            BeginInvoke(() => View.LoudnessSpeakerExtern = aSpeakerLevel);
        }

        private void OnLoudnessSpeakerInternChanged(object aSender, int aSpeakerLevel)
        {
            BeginInvoke(() => View.LoudnessSpeakerIntern = aSpeakerLevel);
        }

        protected override bool IsViewDisabledOnEmergencyStop
        {
            get { return false; }
        }

        protected override bool IsViewDisabledWhenExternallyControlled
        {
            get { return false; }
        }

        /// <summary>
        /// Only views that implement IViBobLeftRightArrangeableControl react. Any arrangement other
        /// than LeftArranged counts as right, and the flag is computed before the closure.
        /// </summary>
        public void ParrentForm_OnArrangementChanged(object aSender, ETouchPanelControlsArrangement aControlsArrangement)
        {
            if (View is IViBobLeftRightArrangeableControl view)
            {
                var isLeftArranged = aControlsArrangement == ETouchPanelControlsArrangement.LeftArranged;
                BeginInvoke(() => view.IsLeftArranged = isLeftArranged);
            }
        }

        /// <summary>
        /// Clears the view's back-reference to this view model before dropping the view.
        /// </summary>
        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelBobIntercom = null;

                View = null;
            }
        }

        #endregion
        #region IViViewModelBobIntercom

        /// <summary>
        /// The getter reports false without an intercom. The setter is ignored unless the intercom
        /// exists.
        /// </summary>
        public bool IsInternSpeakerMuted
        {
            get { return m_Intercom?.IsInternSpeakerMuted ?? false; }
            set
            {
                if (IsIntercomAvailable)
                {
                    m_Intercom.IsInternSpeakerMuted = value;
                }
            }
        }

        public bool IsMicrophoneOn
        {
            get { return IsIntercomAvailable && m_Intercom.MicrophoneOn; }
        }

        private bool IsIntercomAvailable
        {
            get { return m_Intercom?.Exists ?? false; }
        }

        /// <summary>
        /// Unlike the other setters, this checks only for null, not Exists, so a present but
        /// non-existing intercom still gets the target.
        /// </summary>
        public void SetCommunicationTarget(EIntercomTarget aTarget)
        {
            if (m_Intercom != null)
            {
                m_Intercom.CommunicationTarget = aTarget;
            }
        }
        #endregion
    }
}
