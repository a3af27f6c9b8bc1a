/*
 * Forwards file operations to System.IO.File behind an interface.
 */
namespace MIRAVEL.Common.NetProxy.System.IO
{
  using MIRAVEL.Common.Interface.NetProxy.System.IO;
  using global::System.IO;

  public class FileProxy : IFile
  {
    public void Copy(string sourceFileName, string destFileName)
    {
      // This does not overwrite: an existing destination file raises IOException.
      global::System.IO.File.Copy(sourceFileName, destFileName);
    }

    public string[] ReadAllLines(string aFilePath)
    {
      return File.ReadAllLines(aFilePath);
    }

    public bool Exists(string path)
    {
      return File.Exists(path);
    }
  }
}
