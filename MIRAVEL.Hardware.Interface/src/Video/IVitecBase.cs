/*
 * Combines preview, recording, picture grabbing, video parameters, raw frame grabbing, picture
 * control and a property page in one device interface, and adds a settable HD-SDI video norm.
 */
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Measurement.Interface;
using System;


namespace MIRAVEL.Hardware.Interface.Video

{
    /// <summary>
    /// The EVideoNorm VideoNorm inherited through IVideoParameter sits beside VideoNorm_HDSDI, so
    /// SD and HD-SDI norms are two separate properties.
    /// </summary>
    public interface IVitecBase : IVideoDeviceBase, IDisposable,
                                  IPreview,
                                  IRecorder,
                                  IGrabPicture,
                                  IVideoParameter,
                                  IRawFrameGrabber,
                                  IVideoPictureControl,
                                  IVitecShowPropertyPage
    {
        // base interface for both Vitec Cameras, the VMC77440 and the VM4C9     
        EVideoNorm_HDSDI VideoNorm_HDSDI { get; set; }

    }
}
