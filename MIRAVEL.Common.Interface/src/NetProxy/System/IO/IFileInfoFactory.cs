/*
 * Declares creating the file info proxy either from a path or by wrapping an existing FileInfo.
 */
using System.IO;

namespace MIRAVEL.Common.Interface.NetProxy.System.IO
{
	public interface IFileInfoFactory
	{
        #region method + property declarations
        IFileInfo CreateFileInfoProxy(string aPath);

		IFileInfo CreateFileInfoProxy(FileInfo aFileInfo);
		#endregion
	}
}
