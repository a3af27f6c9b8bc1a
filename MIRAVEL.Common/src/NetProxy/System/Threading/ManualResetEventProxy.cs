/*
 * Wraps one ManualResetEvent behind IManualResetEvent: Set signals it and releases every waiter,
 * and it stays signaled until Reset, so WaitOne blocks only while it is unsignaled.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Threading;
using System.Threading;

namespace MIRAVEL.Common.NetProxy.System.Threading
{
    public class ManualResetEventProxy : IManualResetEvent
    {
        private readonly ManualResetEvent m_ManualResetEvent;

        public ManualResetEventProxy(bool aInitialState)
        {
            // aInitialState true creates the event already signaled.
            m_ManualResetEvent = new ManualResetEvent(aInitialState);
        }

        public bool Set()
        {
            return m_ManualResetEvent.Set();
        }

        public bool Reset()
        {
            return m_ManualResetEvent.Reset();
        }

        public bool WaitOne() {
            return m_ManualResetEvent.WaitOne();
        }
    }
}
