/*
 * Declares writing lines of text; the writer is IDisposable, so whoever owns it should dispose it.
 */
using System;

namespace MIRAVEL.Common.Interface.NetProxy.System.IO {
	public interface ITextWriter : IDisposable {
		#region method + property declarations
		void WriteLine(string aValue);
		#endregion
	}
}
