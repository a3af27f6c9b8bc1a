using MIRAVEL.Service.MediaBurn.IMAPI2.Interop;

namespace MIRAVEL.Service.MediaBurn.IMAPI2.MediaItem
{
    /// <summary>
    /// A directory to be burned: its files and subdirectories go into the given image directory.
    /// </summary>
    public class DirectoryItem : IMediaItem
    {
        private readonly string m_DirectoryPath;

        public DirectoryItem(string aDirectoryPath)
        {
            m_DirectoryPath = aDirectoryPath;
        }

        public void AddToFileSystem(IFsiDirectoryItem aRootItem)
        {
            aRootItem.AddTree(m_DirectoryPath, false);
        }
    }
}
