/*
 * Forwards path operations to System.IO.Path behind an interface.
 */
namespace MIRAVEL.Common.NetProxy.System.IO
{
  using MIRAVEL.Common.Interface.NetProxy.System.IO;
  using global::System.IO;

  public class PathProxy : IPath
  {
    public string Combine(string path1, string path2)
    {
      // If path2 is rooted, path1 is dropped and path2 is returned.
      return global::System.IO.Path.Combine(path1, path2);
    }

    public string GetExtension(string aPath)
    {
      // The result includes the leading period, as in ".txt", and is empty for a name without an
      // extension.
      return global::System.IO.Path.GetExtension(aPath);
    }

    public string GetFileName(string path)
    {
      return global::System.IO.Path.GetFileName(path);
    }

    public bool HasExtension(string aPath)
    {
      return global::System.IO.Path.HasExtension(aPath);
    }

    public string ChangeExtension(string aPath, string aNewExtension)
    {
      return Path.ChangeExtension(aPath, aNewExtension);
    }
  }
}
