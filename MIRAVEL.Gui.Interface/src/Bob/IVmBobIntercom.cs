/*
 * Intercom module view model with a microphone toggle, intern and extern loudness setters that
 * take an int level, mute state, and an EIntercomTarget setter.
 */
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobIntercom : IVmBobBase
    {
        IViBobIntercom View { get; set; }

        void OnClickMicrophone();
        void OnChangeLoudnessSpeakerIntern(int aLoudnessSpeaker);
        void OnChangeLoudnessSpeakerExtern(int aLoudnessSpeaker);

        bool IsInternSpeakerMuted { get; set; }
        bool IsMicrophoneOn { get; }

        void SetCommunicationTarget(EIntercomTarget aTarget);
    }
}
