/*
 * Declares copying a file, reading all lines of a text file, and an existence check.
 */
namespace MIRAVEL.Common.Interface.NetProxy.System.IO {
	public interface IFile {
		#region method + property declarations
		void Copy(string sourceFileName, string destFileName);

		string[] ReadAllLines(string aFilePath);

		bool Exists(string path);
		#endregion
	}
}
