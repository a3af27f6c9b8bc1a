/*
 * Creates set-data commands: intercom settings from both loudness levels and the microphone flag,
 * and a Lisy tractor camera light level.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Fabrik zum Erzeugen für IBp2Feature-Kommando.
    /// </summary>
    public interface ISetDataFactory
    {
        ISetIntercomData CreateSetIntercomData(int aLoudnessSpeakerIntern, int aLoudnessSpeakerExtern, bool aMicrophoneOn);

        ISetLisyTractorCameraLight CreateSetLisyTractorCameraLight(int aLightLevel);
    }
}
