/*
 * Creates timers behind ITimerProxy: a System.Timers-based TimerProxy with a given interval, or a
 * Windows Forms TimerProxy.
 */
using MIRAVEL.Common.Interface.NetProxy.System;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;
using ITimerProxy = MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms.ITimerProxy;

namespace MIRAVEL.Common.NetProxy.System
{
    public class TimerFactory : ITimerFactory
    {
        public ITimerProxy CreateSystemTimer(int aIntervalInMs)
        {
            // Unqualified TimerProxy here is the System.Timers-based class in this namespace.
            return new TimerProxy(aIntervalInMs);
        }

        public ITimerProxy CreateWindowsFormsTimer()
        {
            // Relative to this namespace this resolves to the Windows.Forms TimerProxy, which
            // keeps the Forms timer's default interval.
            return new Windows.Forms.TimerProxy();
        }
    }
}
