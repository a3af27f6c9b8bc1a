/*
 * Detail-dialog view for the MID2251 device. It combines the WDM config view, a device name and an
 * embedded input/norm sub-view.
 */
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Funktionales Interface für ViVideoMID2251Config ( MID2251Config.Dfm )
    /// </summary>    
    public interface IViVideoMID2251Config : IViVideoWDMConfig, IViVideoDetailDialog, IViVideoDeviceName
    {
        IViVideoInputNormConfig ViewVideoInputNorm { get; }

        /// <summary>
        /// These show flags and AGCOn are write-only, while RecordAudio and AudioSource can be read
        /// back as user choices.
        /// </summary>
        bool ShowVideoNormAndInputControls { set; }

        bool ShowGainAndBrightnessControls { set; }

        bool AGCOn { set; }

        bool ShowAudioRecordControls { set; }

        bool RecordAudio { get; set; }

        EAudioSource AudioSource { get; set; }
    }
}
