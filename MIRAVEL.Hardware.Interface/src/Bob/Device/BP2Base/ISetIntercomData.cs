/*
 * Command carrying intercom settings: internal and external speaker loudness, microphone state and
 * extension kit mode.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface ISetIntercomData : IMaxiQuickCommand
    {
        int LoudnessSpeakerIntern { get; set; }

        int LoudnessSpeakerExtern { get; set; }

        bool MicrophoneOn { get; set; }

        bool IsExtensionKitMode { get; set; }
    }
}
