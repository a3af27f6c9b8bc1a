/*
 * Holds the state of one recorded video: file name, begin and end counters, MPEG format strings,
 * frame size, persistence and overlay flags, and a playback error flag with its message. All of
 * these are settable properties with no checks between them.
 */
namespace MIRAVEL.Utils.ZalteRen
{
    public class miravelVideoFile
    {
        public bool ErrorByPlay { get; set; }

        public string Filename { get; set; }
        public string ErrorMessage { get; set;  } = string.Empty;
        public long EndCounter { get; set; }
        public long BeginnCounter { get; set; }

        /// <summary>
        /// Worked out from the counters each time it is read, e.g. BeginnCounter 1000 and
        /// EndCounter 4000 give 3000; if EndCounter is the smaller one the result is negative.
        /// </summary>
        public long Length
        {
            get { return EndCounter - BeginnCounter; }
        }

        public string MpegFormatFile { get; set; }
        public string MpegFormatShooting { get; set; }

        public bool IsPersistent { get; set; } = false;
        public bool ShouldBePersistent { get; set; } = false;

        public int Height { get; set; } = 0;
        public int Width { get; set; } = 0;

        public bool DoTextoverlay { get; set; } = false;
    }
}
