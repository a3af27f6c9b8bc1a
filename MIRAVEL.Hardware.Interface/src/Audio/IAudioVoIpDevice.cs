using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Audio
{
    /// <summary>
    /// Audio VoIp-Device interface
    /// </summary>
    public interface IAudioVoIpDevice
    {
        #region properties

        /// <summary>
        /// is the Device available
        /// </summary>
        bool IsAvailable { get; }
  
        /// <summary>
        /// is the audio audio on or off
        /// </summary>
        bool IsActive { get; set; }

        /// <summary>
        /// playback ID to the first Microphone
        /// </summary>
        string PlaybackDeviceId { get; set; }

        /// <summary>
        /// Microphone ID
        /// </summary>
        string MicrophoneId { get; set; }

        /// <summary>
        /// the IP-Adress from the othe client
        /// </summary>
        string IpAdressOtherClient { get; set; }

        /// <summary>
        /// the default IP-Adress from the othe client
        /// </summary>
        string DefaultIpAdressOtherClient { get; }

        /// <summary>
        /// the port for the voip-session
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// the default port
        /// </summary>
        int DefaultPort { get; }

        #endregion

        #region Events

        /// <summary>
        /// the audio-device settings has been changed
        /// </summary>
        event System.EventHandler OnAudioDeviceSettingsChanged;

        /// <summary>
        /// the audio voip active-state has been changed
        /// </summary>
        event BoolDataChangedEventHandler OnAudioVoIpActiveChanged;

        /// <summary>
        /// the value of ip from the other client has been changed
        /// </summary>
        event StringDataChangedEventHandler OnIpOtherClientChanged;

        /// <summary>
        /// the value of playback has been changed
        /// </summary>
        event StringDataChangedEventHandler OnPlaybackDeviceChanged;

        /// <summary>
        /// the value of microphone has been changed
        /// </summary>
        event StringDataChangedEventHandler OnMicrophoneChanged;

        /// <summary>
        /// the value of Port has been changed
        /// </summary>
        event IntDataChangedEventHandler OnPortChanged;

        #endregion
    }
}
