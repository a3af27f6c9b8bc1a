namespace MIRAVEL.Hardware.Interface.Video
{
    // Returns the Mpeg4 Record Mode for the supported devices
    public interface IVideoProfilAnalyseMpeg4RecordMode
    {
        /// <summary>
        /// MPEG-4 record mode; only some devices support it.
        /// </summary>
        EMpeg4RecordMode Mpeg4RecordMode { get; set; }
    }
}
