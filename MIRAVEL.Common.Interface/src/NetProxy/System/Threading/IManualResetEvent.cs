/*
 * Declares the Set, Reset and WaitOne operations of a manual-reset wait handle.
 */
namespace MIRAVEL.Common.Interface.NetProxy.System.Threading {
	public interface IManualResetEvent {
		#region method + property declarations
		bool Set();
		bool Reset();
		bool WaitOne();
		#endregion
	}
}
