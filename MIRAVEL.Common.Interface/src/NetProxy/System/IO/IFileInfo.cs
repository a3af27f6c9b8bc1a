/*
 * Declares read-only file facts: existence, extension, full name and length.
 */
namespace MIRAVEL.Common.Interface.NetProxy.System.IO {
	public interface IFileInfo {
		#region method + property declarations
		bool Exists { get; }
		string Extension { get; }
		string FullName { get; }
		long Length { get; }
		#endregion
	}
}
