/*
 * Wraps one ONVIF video source mode and exposes its token, maximum frame rate and resolution,
 * enabled flag and description. It also matches the resolution and rate to a VideoMode. Equality
 * and hashing use only the token, so two wrappers around different objects with the same token
 * compare equal.
 */
namespace BlueBird
{
    // Class combining mode data with status
    internal class VideoSourceMode
    {
        private Onvif.Services.onvif10_media.VideoSourceMode mode;
        public string token { get { return mode.token; } }
        public float fps { get { return mode.MaxFramerate; } }
        /// <summary>
        /// Builds a new Dimensions from the maximum resolution on each read.
        /// </summary>
        public Dimensions resolution { get { return new Dimensions(mode.MaxResolution.Width, mode.MaxResolution.Height); } }
        /// <summary>
        /// A mode whose Enabled value was not sent counts as disabled.
        /// </summary>
        public bool enabled { get { return mode.EnabledSpecified ? mode.Enabled : false; } }
        /// <summary>
        /// Null becomes an empty string, so ToString never returns null.
        /// </summary>
        public string description { get { return (mode.Description == null) ? "" : mode.Description; } }

        internal VideoSourceMode(Onvif.Services.onvif10_media.VideoSourceMode mode)
        {
            this.mode = mode;
        }

        /// <summary>
        /// Frame rates are compared as exact floats, so a device reporting 59.95 instead of 59.94
        /// gives Unknown. For example, 1280x720 at 50 gives Video_720p50 and 1920x1080 at 24 gives
        /// Unknown.
        /// </summary>
        public VideoMode Mode
        {
            get
            {
                VideoMode videoMode = VideoMode.Unknown;

                if (resolution.width == 1920 && resolution.height == 1080)
                {
                    switch (fps)
                    {
                        case 60f: videoMode = VideoMode.Video_1080p60; break;
                        case 59.94f: videoMode = VideoMode.Video_1080p59_94; break;
                        case 50f: videoMode = VideoMode.Video_1080p50; break;
                        case 30f: videoMode = VideoMode.Video_1080p30; break;
                        case 29.97f: videoMode = VideoMode.Video_1080p29_97; break;
                        case 25f: videoMode = VideoMode.Video_1080p25; break;
                    }
                }
                else if (resolution.width == 1280 && resolution.height == 720)
                {
                    switch (fps)
                    {
                        case 60f: videoMode = VideoMode.Video_720p60; break;
                        case 59.94f: videoMode = VideoMode.Video_720p59_94; break;
                        case 50f: videoMode = VideoMode.Video_720p50; break;
                        case 30f: videoMode = VideoMode.Video_720p30; break;
                        case 29.97f: videoMode = VideoMode.Video_720p29_97; break;
                        case 25f: videoMode = VideoMode.Video_720p25; break;
                    }
                }
                else if (resolution.width == 720 && resolution.height == 576 && fps == 25)
                {
                    videoMode = VideoMode.Video_PAL;
                }
                else if (resolution.width == 720 && resolution.height == 480)
                {
                    videoMode = VideoMode.Video_NTSC;
                }

                return videoMode;
            }
        }

        public static bool operator ==(VideoSourceMode lhs, VideoSourceMode rhs)
        {
            // Casting to object compares references and avoids a recursive call into this
            // operator.
            if (((object)lhs) == null)
                return ((object)rhs) == null;

            return lhs.Equals(rhs);
        }

        public static bool operator !=(VideoSourceMode lhs, VideoSourceMode rhs)
        {
            return !(lhs == rhs);
        }

        public override bool Equals(object obj)
        {
            // The types must match exactly, so a derived type never equals this one.
            if (obj == null || GetType() != obj.GetType())
                return false;

            VideoSourceMode rhs = (VideoSourceMode)obj;
            return token == rhs.token;
        }

        public override int GetHashCode()
        {
            return mode.token.GetHashCode();
        }

        public override string ToString()
        {
            return description;
        }
    }
}
