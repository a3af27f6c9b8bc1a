/*
 * Adapts a System.Timers.Timer to ITimerProxy, re-raising each Elapsed as Tick with this proxy as
 * sender.
 */
using System;
using System.Timers;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;

namespace MIRAVEL.Common.NetProxy.System
{
    public class TimerProxy : ITimerProxy
    {
        private readonly global::System.Timers.Timer m_Timer;

        public TimerProxy(int aIntervalInMilliseconds)
        {
            // The timer is created stopped; an interval of zero or less makes this constructor
            // throw ArgumentException.
            m_Timer = new global::System.Timers.Timer(aIntervalInMilliseconds);
            m_Timer.Elapsed += M_Timer_Elapsed;
        }

        /// <summary>
        /// Elapsed is raised on a thread-pool thread here, so Tick handlers do not run on a UI
        /// thread.
        /// </summary>
        private void M_Timer_Elapsed(object aSender, ElapsedEventArgs aElapsedEventArgs)
        {
            Tick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler Tick;

        public bool Enabled
        {
            get { return m_Timer.Enabled; }
            set { m_Timer.Enabled = value; }
        }

        public int Interval
        {
            // Interval is a double inside the timer; the cast drops any fraction.
            get { return (int) m_Timer.Interval; }
            set { m_Timer.Interval = value; }
        }

        public void Start()
        {
            m_Timer.Start();
        }

        public void Stop()
        {
            m_Timer.Stop();
        }
    }
}
