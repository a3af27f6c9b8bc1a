using System;
using System.Linq;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// VM4C9 device: preview with a second screen, recording, raw grab, H264 container and picture
    /// controls.
    /// </summary>
    public interface IVitecVM4C9 : IVideoDeviceBase, IDisposable,
                                   IPreview,
                                   IPreviewSecondPreview,
                                   IRecorder,
                                   IGrabPicture,
                                   IVideoParameter,
                                   IRawFrameGrabber,
                                   IVideoContainer,                         // H264
                                   IVideoPictureControl                    // Bri,Cont,Sat

    {
        // For Debugging only
        void SaveXmlConfig();

        /// <summary>
        /// Check this before selecting an S-Video input.
        /// </summary>
        bool IsSVideoAvailable { get; }

        // selects the input for the main topside camera for video watching & shooting
        void SetInputForHdVideo(EVideoInput aVideoInput);

        // selects the input for the 2nd topside camera for video watching & shooting, but not for video sources, like measurement etc
        void SetInputForAnalogSourceVideo(EVideoInput aVideoInput);
        
        // for bypassing the the ace and using VMC7440 folr analog overlay instead
        void SetUseThisDeviceInsteadOfEde79ForAnalogOverlay(bool aUseThisDeviceInsteadOfEde79ForAnalogOverlay);   // true = Analog Overlay from EDE79 not possible, using VM42C7/VMC7440 instead ?

        /// <summary>
        /// The setting is read back through UseAnalogAudioInput.
        /// </summary>
        void SetUseAnalogAudioInput(bool aUseAnalogAudioInput);

        /// <summary>
        /// The level is read back through MicGainLevel.
        /// </summary>
        void SetMicGain(EMicGainLevel aMicGainLevel);
        EMicGainLevel MicGainLevel { get; }

        bool UseAnalogAudioInput { get; }
    }
}
