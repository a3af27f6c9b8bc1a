// Stands in for the VoIP audio device of the driver layer (IAudioVoIpDevice, the intercom between control
// unit and a remote client): it keeps its settings and reports each change; its default peer is this machine.
using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Devices.Stub
{
    public partial class AudioVoIpDevice
    {
        private bool m_IsActive;
        private string m_PlaybackDeviceId = "", m_MicrophoneId = "", m_IpAdressOtherClient;

        public AudioVoIpDevice()
        {
            IsAvailable = true; DefaultIpAdressOtherClient = m_IpAdressOtherClient = "127.0.0.1"; DefaultPort = 5004; Port = DefaultPort;
        }

        public bool IsActive
        {
            get => m_IsActive;
            set { if (Dev.Set(ref m_IsActive, value)) { OnAudioVoIpActiveChanged?.Invoke(this, value); Changed(); } }
        }

        public string PlaybackDeviceId
        {
            get => m_PlaybackDeviceId;
            set { if (Dev.Set(ref m_PlaybackDeviceId, value)) { OnPlaybackDeviceChanged?.Invoke(this, value); Changed(); } }
        }

        public string MicrophoneId
        {
            get => m_MicrophoneId;
            set { if (Dev.Set(ref m_MicrophoneId, value)) { OnMicrophoneChanged?.Invoke(this, value); Changed(); } }
        }

        public string IpAdressOtherClient
        {
            get => m_IpAdressOtherClient;
            set { if (Dev.Set(ref m_IpAdressOtherClient, value)) { OnIpOtherClientChanged?.Invoke(this, value); Changed(); } }
        }

        private void Changed() => OnAudioDeviceSettingsChanged?.Invoke(this, EventArgs.Empty);
    }
}
