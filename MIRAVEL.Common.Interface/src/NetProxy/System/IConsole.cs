/*
 * Declares access to a console's output as an ITextWriter.
 */
using MIRAVEL.Common.Interface.NetProxy.System.IO;


namespace MIRAVEL.Common.Interface.NetProxy.System {
	public interface IConsole {
		#region method + property declarations
		ITextWriter Out { get; }
		#endregion
	}
}
