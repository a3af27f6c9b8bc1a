using MIRAVEL.Service.MediaBurn.IMAPI2.Interop;

namespace MIRAVEL.Service.MediaBurn.IMAPI2.MediaItem
{
    /// <summary>
    /// Something to be burned that adds itself to a directory of the file system image.
    /// </summary>
    public interface IMediaItem
    {
        void AddToFileSystem(IFsiDirectoryItem aRootItem);
    }
}
