/*
 * Declares path-string helpers that change, read and test an extension, combine two paths and take
 * the file name.
 */
namespace MIRAVEL.Common.Interface.NetProxy.System.IO {
	public interface IPath {

		#region method + property declarations
		string ChangeExtension(string aPath, string aNewExtension);

		string Combine(string path1, string path2);

		string GetExtension(string aPath);

		string GetFileName(string path);

		bool HasExtension(string aPath);
		#endregion
	}
}
