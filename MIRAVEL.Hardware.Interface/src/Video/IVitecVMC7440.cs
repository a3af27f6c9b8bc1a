using System;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Measurement.Interface;


namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// VMC7440 device built on IVitecBase; it adds a second preview, the H264 container and the
    /// values found by auto-configuration.
    /// </summary>
    public interface IVitecVMC7440 : IVitecBase, IDisposable, IPreview,
                                     IRecorder,
                                     IGrabPicture,
                                     IVideoParameter,
                                     IRawFrameGrabber,
                                     IVideoPictureControl,
                                     IVitecShowPropertyPage,
                                     IPreviewSecondPreview,
                                     IVideoContainer                          // H264
    {
        // Value calculated during Autoconfig.
        EVideoInput VideoInputAutoConfig { get; }                // Value originally calculated during AutoConfig() (used for new Movements after recorded measurements

        EVideoNorm VideoNormAutoConfig { get; }                  // Value originally calculated during AutoConfig()  used for new Movements after recorded measurements
        EVideoNorm_HDSDI VideoNormHDSDIAutoConfig { get; }       // Value originally calculated during AutoConfig()  used for new Movements after recorded measurements

        /// <summary>
        /// Both flags are set during Preview, so they hold only once the preview has run.
        /// </summary>
        bool IsSDSignalDetected { get; }                // Value originally calculated during Preview() 
        bool IsHDSignalDetected { get; }                // Value originally calculated during Preview() 
    }
}
