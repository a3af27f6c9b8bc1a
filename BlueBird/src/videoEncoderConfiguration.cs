/*
 * Holds settings for one encoded video stream. Resolution starts at 0 by 0 and the others start at
 * defaults, such as a GOP of 30.
 */
namespace BlueBird
{
    /// <summary>
    /// Video stream configuration.
    /// </summary>
    public class VideoEncoderConfiguration
    {
        public Dimensions resolution { get; set; }
        public int gop { get; set; } = 30;
        public int quality { get; set; } = 20;
        public int kbps { get; set; } = 8000;
        public int encodingInterval { get; set; } = 1;
        public int frameRateLimit { get; set; } = 60;
    }
}
