/*
 * Bundles preview, second preview, grabbing, recording, dialogs, version info, three-line
 * system-data OSD and audio recording into one device type. It adds a watchdog alarm state,
 * automatic gain and brightness controls.
 */
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using System;

namespace MIRAVEL.Hardware.Interface.Video
{
    public interface ISensorayMID2253 : IVideoDeviceBase, IDisposable, IPreview, IPreviewSecondPreview, IGrabPicture, IRecorder, IVideoParameter, IVideoDialogs, IVideoDeviceVersionInfo, MIRAVEL.Hardware.Interface.Common.ILisy, IVideoOSDSystemDataInThreeLines, IRecordAudio                                                     // Sensorary 2253 specifics
    // needed for Observer - features
    {
        bool SetOsdWatchDogAlarmState { get; }                                                                                                          // set WatchDog to inspector camera
        /// <summary>
        /// Unlike brightness, which is only stepped, this can be both read and set.
        /// </summary>
        bool AGCOn { get; set; }
        /// <summary>
        /// Increase, decrease and reset take no value, so the step size is left to the
        /// implementation.
        /// </summary>
        void IncreaseBrightness();
        void DecreaseBrightness();
        void ResetBrightness();
    }
}
