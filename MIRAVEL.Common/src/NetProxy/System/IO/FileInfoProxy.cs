/*
 * Exposes a few FileInfo properties behind an interface.
 */
namespace MIRAVEL.Common.NetProxy.System.IO
{
  using MIRAVEL.Common.Interface.NetProxy.System.IO;
  using global::System.IO;

  public class FileInfoProxy : IFileInfo
  {
    #region Fields

    private readonly FileInfo m_FileInfo;

    #endregion Fields

    #region Constructors

    public FileInfoProxy(FileInfo aFileInfo)
    {
      m_FileInfo = aFileInfo;
    }

    #endregion Constructors

    #region Properties

    public bool Exists
    {
      // FileInfo caches file state on first access and this proxy never refreshes it, so Exists
      // and Length can lag behind the disk.
      get { return m_FileInfo.Exists; }
    }

    public string Extension
    {
      get { return m_FileInfo.Extension; }
    }

    public string FullName
    {
      get { return m_FileInfo.FullName; }
    }

    public long Length
    {
      // Throws FileNotFoundException if the file does not exist.
      get { return m_FileInfo.Length; }
    }

    #endregion Properties
  }
}
