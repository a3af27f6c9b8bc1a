namespace MIRAVEL.Gui.Interface.Audio
{
    /// <summary>
    /// Mixes the voice connection and the warning sounds into the audio output.
    /// </summary>
    public interface IAudioMixerService
    {
        bool IsVoIpPlaying { set; }
        bool IsAccuEmergencyPlaying { set; }
        void AddVoiceChatSamples(byte[] aBuffer, int aOffset, int aCount);
        void PlayLowBatterySample();
    }

    /// <summary>
    /// Audio configuration page: devices and the address of the other voice client.
    /// </summary>
    public interface IViAudioHardwareConfig
    {
        IVmAudioHardwareConfig ViewModel { set; }
        bool Active { set; }
        string Port { set; }
        string DefaultPort { set; }
        void ClearDevices();
        void AddMicrophoneDevice(string aDeviceName);
        void AddPlaybackDevice(string aDeviceName);
        void SetMicrophone(string aMicrophoneFriendlyName);
        void SetPlaybackDevice(string aPlaybackDeviceFriendlyName);
        void SetIpAdressOtherClient(string aIpAdressOtherClient);
        void SetDefaultIpAdressOtherClient(string aIpAdressOtherClient);
    }

    /// <summary>
    /// View model of the audio configuration.
    /// </summary>
    public interface IVmAudioHardwareConfig
    {
        IViAudioHardwareConfig View { set; }
        bool Active { set; }
        int Port { set; }
        string MicrophoneId { set; }
        string PlaybackDeviceId { set; }
        string IpAdressOtherClient { set; }
        void Initialize();
        void SaveConfiguration();
    }
}
