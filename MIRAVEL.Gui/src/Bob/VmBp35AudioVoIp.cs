/*
 * Drives the VoIP audio button of a view: a helper object owns the VoIP session and the audio
 * device, while the system-data service supplies the model, connection and camera facts that
 * decide whether the button is shown. Status and availability events from the service and the
 * audio device lead to visibility updates, and helper status changes are pushed to the view and
 * re-raised through OnVoIpStatusChanged. View updates always go through SynchronizeHelper on the
 * view's synchronizing object, and only once the view's handle exists; ViewOnControlHandleCreated
 * catches up when the handle appears later.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Audio;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

using System;


namespace MIRAVEL.Gui.Bob
{
    public class VmBp35AudioVoIp : IVmBp35AudioVoIp, IVmAudioVoIp
    {
        private readonly IServiceSystemData m_ServiceSystemData;
        private readonly AudioVoIpHelper m_AudioVoIpHelper;
        private readonly IAudioVoIpDevice m_AudioDevice;
        public event VoIpStatusChanged OnVoIpStatusChanged;

        private IViAudioVoIp m_View;
        public IViAudioVoIp View
        {
            get => m_View;
            set
            {
                // Swapping views moves the handle-created subscription from the old view to the
                // new one, then refreshes at once so a new view that already has a handle is
                // brought up to date.
                if (m_View != null)
                {
                    m_View.OnControlHandleCreated -= ViewOnControlHandleCreated;
                }

                m_View = value;

                if (m_View != null)
                {
                    m_View.OnControlHandleCreated += ViewOnControlHandleCreated;
                }

                RefreshView();
            }
        }

        private void ViewOnControlHandleCreated(object aSender, EventArgs aE)
        {
            RefreshView();
        }

        private void RefreshView()
        {
            if (View?.IsHandleCreated == true)
            {
                // A running or pending VoIP session is stopped before the view is refreshed, so
                // each refresh, including one caused by a change in the audio device's active
                // state, ends any non-idle session.
                if (m_AudioVoIpHelper.VoIpStatus != EVoIpStatus.Idle)
                {
                    StopVoIp();
                }

                if (View?.IsHandleCreated == true)
                {
                    SynchronizeHelper.Invoke(
                        View?.SynchronizingObject,
                        () =>
                        {
                            View.IsAudioVoIpVisible = IsVoIpAudioButtonVisible();
                            View.AudioVoIpStatus = VoIpStatus;
                        });
                }
            }
        }

        public VmBp35AudioVoIp()
        {
            // The audio device is taken from the helper, so the helper has to be built first, and
            // the service is resolved by name before Init subscribes to it.
            m_AudioVoIpHelper = new AudioVoIpHelper();
            m_AudioVoIpHelper.OnVoIpStatusChanged += AudioVoIpHelperOnVoIpStatusChanged;
            m_AudioDevice = m_AudioVoIpHelper.AudioDevice;
            m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
            Init();
        }

        private void AudioVoIpHelperOnVoIpStatusChanged(EVoIpStatus aVoIpStatus)
        {
            if (View != null && View.IsHandleCreated)
            {
                SynchronizeHelper.Invoke(
                    View?.SynchronizingObject,
                    () =>
                    {
                        View.AudioVoIpStatus = m_AudioVoIpHelper.VoIpStatus;
                    });
            }

            // Subscribers receive the helper's current status rather than the event argument, with
            // Idle as a fallback, and are notified even when no view is attached.
            OnVoIpStatusChanged?.Invoke(m_AudioVoIpHelper?.VoIpStatus ?? EVoIpStatus.Idle);
        }

        private void Init()
        {
            // Calling DeInit first removes any existing subscriptions, so running Init again never
            // attaches a handler twice.
            DeInit();
            m_ServiceSystemData.OnStatusChanged += ServiceSystemDataOnStatusChanged;
            m_AudioVoIpHelper.RegisterEvents();

            if (m_AudioDevice != null)
            {
                m_AudioDevice.OnAudioVoIpActiveChanged += OnAudioVoIpActiveChanged;
            }

            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnFktStatusChanged += OnFktStatusChanged;
            }
        }

        private void DeInit()
        {
            m_ServiceSystemData.OnStatusChanged -= ServiceSystemDataOnStatusChanged;
            m_AudioVoIpHelper.UnregisterEvents();

            if (m_AudioDevice != null)
            {
                m_AudioDevice.OnAudioVoIpActiveChanged -= OnAudioVoIpActiveChanged;
            }

            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnFktStatusChanged -= OnFktStatusChanged;
            }
        }

        private void ServiceSystemDataOnStatusChanged(object aSender, EventArgs aE)
        {
            // The button is hidden whenever the service or the audio device is missing, or the
            // model reported by the service is not Ready, without evaluating the detailed checks.
            if (m_ServiceSystemData == null || m_AudioDevice == null || m_ServiceSystemData.ModelBob?.DeviceStatus != EDeviceStatus.Ready)
            {
                SetViewVisibility(false);
                return;
            }

            bool visibility = IsVoIpAudioButtonVisible();

            SetViewVisibility(visibility);
        }

        private bool IsVoIpAudioButtonVisible()
        {
            // Every condition must hold: a BP35 model with an active, available audio device, a
            // connected FKT and an HD camera still stays hidden unless the tractor device is Bp35.
            return IsBp35OrBp352() &&
                   m_AudioDevice.IsActive &&
                   m_AudioDevice.IsAvailable &&
                   m_ServiceSystemData.IsFKTConnected &&
                   m_ServiceSystemData.IsCameraDeviceHd &&
                   m_ServiceSystemData.TractorDevice == ETractorDevices.Bp35;
        }

        private bool IsBp35OrBp352()
        {
            return m_ServiceSystemData.ModelBob is IBP352 || m_ServiceSystemData.ModelBob is IBP35;
        }

        private void SetViewVisibility(bool aIsVisible)
        {
            // Without a view or without a handle yet, the update is dropped and RefreshView sets
            // it later.
            if (View?.IsHandleCreated == true)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () => { View.IsAudioVoIpVisible = aIsVisible; });
            }
        }

        private void OnFktStatusChanged(object aSender, EventArgs aE)
        {
            // FKT connection changes run the same visibility evaluation as general status changes,
            // since IsFKTConnected is one of its conditions.
            ServiceSystemDataOnStatusChanged(aSender, aE);
        }

        private void OnAudioVoIpActiveChanged(object aSender, bool aIsActive)
        {
            // An active-state change goes through RefreshView, which sets visibility and status
            // together.
            RefreshView();
        }

        public bool StartVoIp()
        {
            // Returns whatever the helper reports for the start attempt; later status changes
            // arrive separately through AudioVoIpHelperOnVoIpStatusChanged.
            return m_AudioVoIpHelper.StartVoIp();
        }

        public void StopVoIp()
        {
            m_AudioVoIpHelper.StopVoIp();
        }

        public EVoIpStatus VoIpStatus => m_AudioVoIpHelper.VoIpStatus;
    }
}
