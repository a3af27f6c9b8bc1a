using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob
{
    /// <summary>
    /// Modul control interfaces
    /// </summary>
    public interface IVmAudioVoIp
    {
        /// <summary>
        /// View the for VoIP
        /// </summary>
        IViAudioVoIp View { get; set; }

        /// <summary>
        /// Event OnVoIpState
        /// </summary>
        event VoIpStatusChanged OnVoIpStatusChanged;

        /// <summary>
        /// Gets the Voip Status
        /// </summary>
        EVoIpStatus VoIpStatus { get; }

        /// <summary>
        /// Start the Modul
        /// </summary>
        bool StartVoIp();

        /// <summary>
        /// Stop the Modul
        /// </summary>
        void StopVoIp();
    }
}
