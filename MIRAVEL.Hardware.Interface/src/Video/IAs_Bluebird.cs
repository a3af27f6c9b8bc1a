using System;
using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// Bluebird device that combines the base, preview, parameter and firmware version contracts
    /// with its own configuration.
    /// </summary>
    public interface IAs_Bluebird : IAsBlueBirdConfig, IVideoDeviceBase, IDisposable, IPreview, IVideoParameter, MIRAVEL.Hardware.Interface.Common.IVersionInfoFirmware          // IAs_Bluebird adds some methods and properties to IVideoDeviceBase that are specifically needed by that device ==
    {
        /// <summary>
        /// In simple mode the image pans and tilts around a fixed centre. The current and saved
        /// values are sent once at connect; after that only pan values are accepted, and rotation
        /// and panning values are ignored.
        /// </summary>
        bool SimpleMode { get; }                                                                                                          // simple Mode for VF Routine with HW-Video Benchmark: image pans/tilts around fixed rotation center. Therefore rotation and panning values are ignored.
                                                                                                                                          // at the beginning of the connection currently  used & saved values are sent
                                                                                                                                          // thereafter only Pan Values are permitted 
    }
}
