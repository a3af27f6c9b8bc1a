/*
 * Forwards directory queries to System.IO.Directory behind an interface. The Get methods return
 * complete arrays after the whole search is done. The Enumerate methods return lazy sequences that
 * start yielding before the search finishes.
 */
using MIRAVEL.Common.Interface.NetProxy.System.IO;
using System.Collections.Generic;
using System.IO;

namespace MIRAVEL.Common.NetProxy.System.IO
{
  public class DirectoryProxy : IDirectory
  {
    public string[] GetFiles(string path, string searchPattern, SearchOption searchOption)
    {
      return Directory.GetFiles(path, searchPattern, searchOption);
    }

    public string[] GetDirectories(string path, string searchPattern, SearchOption searchOption)
    {
      return Directory.GetDirectories(path, searchPattern, searchOption);
    }

    /// <summary>
    /// Overloads without a SearchOption look only in the top directory.
    /// </summary>
    public string[] GetDirectories(string path)
    {
      return Directory.GetDirectories(path);
    }

    public string[] GetDirectories(string path, string searchPattern)
    {
      return Directory.GetDirectories(path, searchPattern);
    }

    /// <summary>
    /// Returns false rather than throwing for a null, empty or invalid path, or for one the caller
    /// cannot access.
    /// </summary>
    public bool Exists(string path)
    {
      return Directory.Exists(path);
    }

    public IEnumerable<string> EnumerateDirectories(string path)
    {
      return Directory.EnumerateDirectories(path);
    }

    public IEnumerable<string> EnumerateDirectories(string path, string searchPattern)
    {
      return Directory.EnumerateDirectories(path, searchPattern);
    }

    public IEnumerable<string> EnumerateDirectories(string path, string searchPattern, SearchOption searchOption)
    {
      return Directory.EnumerateDirectories(path, searchPattern, searchOption);
    }
  }
}
