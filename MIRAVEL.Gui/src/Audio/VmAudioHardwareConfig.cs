/*
 * Connects an audio settings view to the VoIP audio device taken from the container. Initialize
 * must run first: it clears the view, fetches the device, and lists the active playback and
 * capture endpoints into both the view and two stored collections. It then copies the device's
 * current values to the view. The view works with friendly device names while the device stores
 * endpoint IDs, so the ID properties translate between them through the stored collections.
 * SaveConfiguration writes the device's values to the configuration.
 */
using System;
using System.Linq;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Audio;
using MIRAVEL.Hardware.Interface.Audio;
using NAudio.CoreAudioApi;

namespace MIRAVEL.Gui.Audio
{
    public class VmAudioHardwareConfig : IVmAudioHardwareConfig
    {
        /// <summary>
        /// Filled by GetAudioInputOutputDevices and kept after its enumerator is disposed.
        /// Initialize and the ID properties search these collections to translate between endpoint
        /// IDs and friendly names.
        /// </summary>
        private MMDeviceCollection m_PlaybackDevices;
        private MMDeviceCollection m_MicrophoneDevices;
        private IAudioVoIpDevice m_AudioDevice;

        public IViAudioHardwareConfig View { get; set; }

        /// <summary>
        /// Set initial values to view and gets data for audio devices
        /// </summary>
        public void Initialize()
        {
            // Without a view nothing is fetched, so m_AudioDevice and the collections stay unset
            // and SaveConfiguration returns early.
            if (View == null)
            {
                return;
            }

            View.ClearDevices();
            m_AudioDevice = ContainerProvider.GetInstance<IAudioVoIpDevice>();
            View.Active = m_AudioDevice.IsActive;
            // Must come before the two lookups below, which search the collections it fills.
            GetAudioInputOutputDevices();
            View.DefaultPort = m_AudioDevice.DefaultPort.ToString();

            // Shows the friendly name of the configured endpoint, or an empty string when no
            // active endpoint has that ID.
            View.SetPlaybackDevice(m_PlaybackDevices.FirstOrDefault(x => x.ID == m_AudioDevice.PlaybackDeviceId)?.FriendlyName ?? string.Empty);
            View.SetMicrophone(m_MicrophoneDevices.FirstOrDefault(x => x.ID == m_AudioDevice.MicrophoneId)?.FriendlyName ?? string.Empty);
            View.SetDefaultIpAdressOtherClient(m_AudioDevice.DefaultIpAdressOtherClient);
            View.SetIpAdressOtherClient(m_AudioDevice.IpAdressOtherClient);
            View.Port = m_AudioDevice.Port.ToString();
        }

        /// <summary>
        /// Saves VoIp configuration values to the xml file
        /// </summary>
        public void SaveConfiguration()
        {
            if (m_AudioDevice == null)
            {
                return;
            }

            // Only these five values are written; DefaultPort and DefaultIpAdressOtherClient are
            // read for display but not saved.
            ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Hardware.Audio.VoIP.Active, m_AudioDevice.IsActive);
            ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Hardware.Audio.VoIP.Port, m_AudioDevice.Port);
            ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Hardware.Audio.VoIP.PlaybackDeviceId, m_AudioDevice.PlaybackDeviceId);
            ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Hardware.Audio.VoIP.MicrophoneId, m_AudioDevice.MicrophoneId);
            ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Hardware.Audio.VoIP.IpAdressOtherClient, m_AudioDevice.IpAdressOtherClient);
        }

        public bool Active
        {
            get => m_AudioDevice.IsActive;
            set => m_AudioDevice.IsActive = value;
        }

        public string PlaybackDeviceId
        {
            get => m_AudioDevice.PlaybackDeviceId;
            // The view passes a friendly name, which is mapped to that endpoint's ID, taking the
            // first match if names repeat; an unknown name stores an empty string.
            set => m_AudioDevice.PlaybackDeviceId = m_PlaybackDevices.FirstOrDefault(x => x.FriendlyName == value)?.ID ?? string.Empty;
        }

        public string MicrophoneId
        {
            get => m_AudioDevice.MicrophoneId;
            set => m_AudioDevice.MicrophoneId = m_MicrophoneDevices.FirstOrDefault(x => x.FriendlyName == value)?.ID ?? string.Empty;
        }

        public string IpAdressOtherClient
        {
            get => m_AudioDevice.IpAdressOtherClient;
            set
            {
                // Cuts everything from the last " (" onward, so "abc (x)" is stored as "abc"; a
                // value without it is stored unchanged.
                var lastIndex = value.LastIndexOf(" (", StringComparison.Ordinal);
                if (lastIndex >= 0)
                {
                    value = value.Substring(0, lastIndex);
                }
                m_AudioDevice.IpAdressOtherClient = value;
            }
        }

        public int Port
        {
            get => m_AudioDevice.Port;
            set => m_AudioDevice.Port = value;
        }

        /// <summary>
        /// Get all audio devices enabled for input and output and adds them to the view, as well
        /// </summary>
        private void GetAudioInputOutputDevices()
        {
            if (View == null)
            {
                return;
            }

            View?.ClearDevices();

            var enumerator = new MMDeviceEnumerator();
            m_PlaybackDevices = enumerator.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active);
            foreach (var endpoint in m_PlaybackDevices)
            {
                View?.AddPlaybackDevice(endpoint.FriendlyName);
            }

            m_MicrophoneDevices = enumerator.EnumerateAudioEndPoints(DataFlow.Capture, DeviceState.Active);
            foreach (var endpoint in m_MicrophoneDevices)
            {
                View?.AddMicrophoneDevice(endpoint.FriendlyName);
            }
            enumerator.Dispose();
        }
    }
}
