namespace MIRAVEL.Hardware.Interface.Video
{
    // some devices have the possibility, to find out if the videoview has crashed.
    public interface IVideoPreviewReset
    {
        /// <summary>
        /// When enabled, the device watches the preview and ResetVideoPreview restarts it after a
        /// crash.
        /// </summary>
        bool EnableVideoPreviewReset { get; set; } // Watchdog Enable/Disable
        void ResetVideoPreview(); // workaround to reset the Videoview
    }
}
