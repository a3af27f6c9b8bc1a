/*
 * Declares directory queries: listing files, and listing subdirectories either as arrays or as
 * sequences. Search patterns are optional, SearchOption chooses whether subdirectories are
 * searched, and an existence check is included.
 */
using System.Collections.Generic;
using System.IO;

namespace MIRAVEL.Common.Interface.NetProxy.System.IO {
	public interface IDirectory {
		#region method + property declarations
		string[] GetFiles(string path, string searchPattern, SearchOption searchOption);
		string[] GetDirectories(string path);
		string[] GetDirectories(string path, string searchPattern);
		string[] GetDirectories(string path, string searchPattern, SearchOption searchOption);
		IEnumerable<string> EnumerateDirectories(string path);
		IEnumerable<string> EnumerateDirectories(string path, string searchPattern);
		IEnumerable<string> EnumerateDirectories(string path, string searchPattern, SearchOption searchOption);
		bool Exists(string path);
		#endregion
	}
}
