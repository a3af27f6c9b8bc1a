/*
 * Wraps paths or FileInfo objects in FileInfoProxy. A null or empty path, or a null FileInfo,
 * yields null instead of a proxy.
 */
using MIRAVEL.Common.Interface.NetProxy.System.IO;

namespace MIRAVEL.Common.NetProxy.System.IO
{
  public class FileInfoFactory : IFileInfoFactory
  {
    public IFileInfo CreateFileInfoProxy(string aPath)
    {
      if (string.IsNullOrEmpty(aPath))
      {
        return null;
      }

      return new FileInfoProxy(new global::System.IO.FileInfo(aPath));
    }

    public IFileInfo CreateFileInfoProxy(global::System.IO.FileInfo aFileInfo)
    {
      if (aFileInfo == null)
      {
        return null;
      }

      return new FileInfoProxy(aFileInfo);
    }
  }
}
