namespace MIRAVEL.Hardware.Interface.Video
{
    // Container for misc purposes
    public interface IVideoContainer
    {
        /// <summary>
        /// H264 container used for recordings.
        /// </summary>
        EH264Container H264Container { get; set; }
    }
}
