/*
 * Declares DirectoryInfo operations as methods that take the DirectoryInfo explicitly: creating
 * one for a path, adding a subdirectory, and deleting, optionally recursively.
 */
using System.IO;

namespace MIRAVEL.Common.Interface.NetProxy.System.IO {
	public interface IDirectoryInfoProxy {
		#region method + property declarations
		DirectoryInfo CreateDirectoryInfo(string aDirectorayPath);

		DirectoryInfo CreateSubdirectory(DirectoryInfo aDirectoryInfo, string aSubDirectoryName);

		void Delete(DirectoryInfo aDirectoryInfo, bool aRecursive);

		#endregion
	}
}
