/*
 * VM4C9 detail-dialog view with a device name and read/write settings for HD and analog inputs,
 * overlay source, analog audio and mic gain. IVmVideoVM4C9Config receives each of these changes
 * through a matching On callback.
 */
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Funktionales Interface für ViVideoVM4C9Config  ( ViVideoVM4C9Config.dfm )
    /// </summary>
    public interface IViVideoVM4C9Config : IViVideoDetailDialog, IViVideoDeviceName
    {
        bool InputsForCameraChangedVisible { get; set; }

        EVideoInput InputForHdVideo { get; set; }

        EVideoInput InputForAnalogSourceVideo { get; set; }

        bool UseEde79ForAnalogCameras { get; set; }

        bool UseAnalogAudioInput { get; set; }

        EMicGainLevel MicGainLevel { get; set; }
    }
}
