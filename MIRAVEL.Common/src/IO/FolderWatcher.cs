using System.IO;
using MIRAVEL.Common.Interface.IO;

namespace MIRAVEL.Common.IO
{
    /// <summary>
    /// Watches a folder for files that match Filter: FileFound on a created file, FileDeleted on a
    /// deleted one. Watching starts when Path is set; a missing folder throws ArgumentException.
    /// </summary>
    public class FolderWatcher : IFolderWatcher
    {
        private readonly FileSystemWatcher m_Watcher = new FileSystemWatcher();

        public FolderWatcher()
        {
            m_Watcher.Created += (aSender, aArgs) => FileFound?.Invoke(this, aArgs);
            m_Watcher.Deleted += (aSender, aArgs) => FileDeleted?.Invoke(this, aArgs);
        }

        public event FileSystemEventHandler FileFound;

        public event FileSystemEventHandler FileDeleted;

        public string Path
        {
            get { return m_Watcher.Path; }
            set
            {
                m_Watcher.EnableRaisingEvents = false;
                m_Watcher.Path = value;
                m_Watcher.EnableRaisingEvents = true;
            }
        }

        public string Filter
        {
            get { return m_Watcher.Filter; }
            set { m_Watcher.Filter = value; }
        }

        public void Dispose()
        {
            m_Watcher.Dispose();
        }
    }
}
