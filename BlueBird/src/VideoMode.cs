/*
 * Lists video modes, each tagged with display text and a VideoModeAttribute giving width, height,
 * frame rate and a progressive flag. The VideoModeAttributeExtension methods read these back.
 * Unknown carries zeros, so those methods return 0 for it instead of failing.
 */
using System.ComponentModel;

namespace BlueBird
{
    // The BlueBird supported video modes.
    public enum VideoMode
    {
        [Description("Unknown or not detected")]
        [VideoModeAttribute(0, 0, 0, true)]
        Unknown,
        [Description("1920x1080p60")]
        [VideoModeAttribute(1920, 1080, 60, true)]
        Video_1080p60,
        [Description("1920x1080p59.94")]
        [VideoModeAttribute(1920, 1080, 59.94, true)]
        Video_1080p59_94,
        [Description("1920x1080p50")]
        [VideoModeAttribute(1920, 1080, 50, true)]
        Video_1080p50,
        [Description("1920x1080p30")]
        [VideoModeAttribute(1920, 1080, 30, true)]
        Video_1080p30,
        [Description("1920x1080p29.97")]
        [VideoModeAttribute(1920, 1080, 29.97, true)]
        Video_1080p29_97,
        [Description("1920x1080p25")]
        [VideoModeAttribute(1920, 1080, 25, true)]
        Video_1080p25,
        [Description("1280x720p60")]
        [VideoModeAttribute(1280, 720, 60, true)]
        Video_720p60,
        [Description("1280x720p59.94")]
        [VideoModeAttribute(1280, 720, 59.94, true)]
        Video_720p59_94,
        [Description("1280x720p50")]
        [VideoModeAttribute(1280, 720, 50, true)]
        Video_720p50,
        [Description("1280x720p30")]
        [VideoModeAttribute(1280, 720, 30, true)]
        Video_720p30,
        [Description("1280x720p29.97")]
        [VideoModeAttribute(1280, 720, 29.97, true)]
        Video_720p29_97,
        [Description("1280x720p25")]
        [VideoModeAttribute(1280, 720, 25, true)]
        Video_720p25,
        /// <summary>
        /// PAL and NTSC are the only modes marked not progressive, so IsInterlaced is true just for
        /// them. VideoSourceMode picks PAL only at exactly 25 frames.
        /// </summary>
        [Description("PAL")]
        [VideoModeAttribute(720, 576, 25, false)]
        Video_PAL,
        /// <summary>
        /// VideoSourceMode maps any 720x480 source to NTSC whatever its frame rate.
        /// </summary>
        [Description("NTSC")]
        [VideoModeAttribute(720, 480, 29.97, false)]
        Video_NTSC
    }
}
