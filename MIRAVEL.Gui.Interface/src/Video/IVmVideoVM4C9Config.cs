/*
 * VM4C9 view-model built on the Vitec one, so it also has the property dialog and AutoConfig. Each
 * method receives one setting changed in IViVideoVM4C9Config.
 */
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Funktionales Interface für ViVideoVM4C9Config
    /// </summary>
    public interface IVmVideoVM4C9Config : IVmVideoVitecConfig
    {
        void OnChangedInputForHdVideo(MIRAVEL.Hardware.Interface.Video.EVideoInput aVideoInput);

        void OnChangedInputForAnalogSourceVideo(MIRAVEL.Hardware.Interface.Video.EVideoInput aVideoInput);

        void OnChangedDataOverlaySettings(bool aUseEDE79ForAnalogCameras);

        void OnAnalogAudioInputChanged(bool aUseAnalogAudioInput);

        void OnMicGainChanged(EMicGainLevel aMicGainLEvel);
    }
}
