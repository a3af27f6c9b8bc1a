/*
 * Creates and works on DirectoryInfo objects through IDirectoryInfoProxy by forwarding to the
 * framework class.
 */
using MIRAVEL.Common.Interface.NetProxy.System.IO;
using System.IO;

namespace MIRAVEL.Common.NetProxy.System.IO
{
    public class DirectoryInfoProxy : IDirectoryInfoProxy
    {
        public DirectoryInfo CreateDirectoryInfo(string aDirectorayPath)
        {
            // A null or empty path yields null instead of an exception; constructing a
            // DirectoryInfo does not touch the disk.
            if (!string.IsNullOrEmpty(aDirectorayPath))
            {
                return new DirectoryInfo(aDirectorayPath);
            }
            return null;
        }

        public DirectoryInfo CreateSubdirectory(DirectoryInfo aDirectoryInfo, string aSubDirectoryName)
        {
            // A null aDirectoryInfo throws NullReferenceException here and in Delete.
            return aDirectoryInfo.CreateSubdirectory(aSubDirectoryName);
        }

        public void Delete(DirectoryInfo aDirectoryInfo, bool aRecursive)
        {
            aDirectoryInfo.Delete(aRecursive);
        }
    }
}
