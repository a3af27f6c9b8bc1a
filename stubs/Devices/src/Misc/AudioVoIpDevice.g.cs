// Stands in for the VoIP audio device of the driver layer (see AudioVoIpDevice.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using MIRAVEL.Hardware.Interface.Audio;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class AudioVoIpDevice : IAudioVoIpDevice
    {
        public bool IsAvailable { get; set; }
        public string DefaultIpAdressOtherClient { get; set; } = "";
        private int m_Port; public int Port { get => m_Port; set { if (Dev.Set(ref m_Port, value)) { OnPortChanged?.Invoke(this, value); } } }
        public int DefaultPort { get; set; }
        public event EventHandler OnAudioDeviceSettingsChanged;
        public event BoolDataChangedEventHandler OnAudioVoIpActiveChanged;
        public event StringDataChangedEventHandler OnIpOtherClientChanged;
        public event StringDataChangedEventHandler OnPlaybackDeviceChanged;
        public event StringDataChangedEventHandler OnMicrophoneChanged;
        public event IntDataChangedEventHandler OnPortChanged;
    }
}
