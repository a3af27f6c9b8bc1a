namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Size and free space of a drive, given by its name (e.g. "C:\").
    /// </summary>
    public static class DriveInfo
    {
        public static ulong TotalSize(string aDriveName)
        {
            return (ulong)new System.IO.DriveInfo(aDriveName).TotalSize;
        }

        /// <summary>
        /// The space the current user may still write.
        /// </summary>
        public static ulong FreeSpace(string aDriveName)
        {
            return (ulong)new System.IO.DriveInfo(aDriveName).AvailableFreeSpace;
        }
    }
}
