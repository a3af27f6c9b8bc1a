/*
 * Declares creating timer proxies: either a system timer with a given interval or a Windows Forms
 * timer.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;

namespace MIRAVEL.Common.Interface.NetProxy.System {
	public interface ITimerFactory {
		#region method + property declarations		
		ITimerProxy CreateSystemTimer(int aInterval);
		ITimerProxy CreateWindowsFormsTimer();
		#endregion
	}
}
