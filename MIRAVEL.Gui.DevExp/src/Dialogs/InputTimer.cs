using System.ComponentModel;
using System.Threading;
using System.Timers;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    public delegate void RepeatKeyEventHandler();

    /// <summary>
    /// TimerService für das Eingabe-Userkontrol um die Repeatrate bei Buttons etc. zu definieren. 
    /// </summary>
    public class InputTimer
    {
        readonly System.Timers.Timer m_Timer = new System.Timers.Timer();
        /// <summary>
        /// These are set in the constructor below when given; the constructor sets m_Timer.Interval
        /// to the default first, and Start applies the actual startup interval.
        /// </summary>
        readonly double m_KeyRepeatInterval = 300;
        readonly double m_StartupInterval = 1000;
        readonly double m_IntervalDecreaseAmount = 50;

        bool m_SendTicksEnabled;
        int m_TickCounterComparator = 5;
        int m_TicksCounter;
		
		/// <summary>
		/// Creates a new instance of <see cref="InputTimer"/>.
		/// </summary>
		/// <param name="syncObject">The synchronization object to use for the RepeatKey event.
		/// Normally this would be the control that uses the InputTimer instance.
		/// </param>
        public InputTimer(ISynchronizeInvoke syncObject)
        {
            m_Timer.Interval = m_StartupInterval;
            m_Timer.Elapsed += OnElapsedEvent;
            // Elapsed is marshalled to syncObject's thread, so RepeatKey runs on the UI thread;
            // with null it runs on a thread pool thread.
            m_Timer.SynchronizingObject = syncObject;
        }
		
		/// <summary>
		/// Creates a new instance of <see cref="InputTimer"/>.
		/// </summary>
		/// <param name="syncObject">The synchronization object to use for the RepeatKey event.
		/// Normally this would be the control that uses the InputTimer instance.
		/// </param>
		/// <param name="startUpInterval">The number of milliseconds that the timer waits before
		/// the RepeatKey event is first fired.</param>
		/// <param name="keyRepeatInterval">The number of milliseconds that the timer waits between
		/// firings of the RepeatKey event.</param>
		public InputTimer(ISynchronizeInvoke syncObject, double startUpInterval, double keyRepeatInterval) : this (syncObject)
		{
			m_StartupInterval = startUpInterval;
			m_KeyRepeatInterval = keyRepeatInterval;
		}

		/// <summary>
		/// Fired by the timer.
		/// </summary>
        public event RepeatKeyEventHandler RepeatKey;

		/// <summary>
		/// Starts the <see cref="InputTimer"/> service.
		/// </summary>
        public void Start()
        {
            m_Timer.Interval = m_StartupInterval;
            m_Timer.Start();
        }

		/// <summary>
		/// Stops the <see cref="InputTimer"/> service.
		/// </summary>
        public void Stop()
        {
            m_Timer.Stop();
            m_SendTicksEnabled = false;
            m_TicksCounter = 0;
            // After the first Stop the speed-up threshold becomes 10 instead of the first-run 5.
            m_TickCounterComparator = 10;
        }

        void ChangeInterval(double ms)
        {
            m_Timer.Stop();
            m_Timer.Interval = ms;
            m_Timer.Start();
        }

        void OnElapsedEvent(object source, ElapsedEventArgs e)
        {
            // An event queued before Stop must not restart the timer.
            if (!m_Timer.Enabled)
            {
                return;
            }

            // The first tick only ends the startup delay and does not fire RepeatKey; repeats
            // start one repeat interval later.
            if (!m_SendTicksEnabled)
            {
                m_SendTicksEnabled = true;
                ChangeInterval(m_KeyRepeatInterval);
            }
            else
            {
                if (RepeatKey != null)
                {
                    RepeatKey();
                }

                m_TicksCounter++;
            }

            // Each time the counter reaches the threshold the interval drops by 50 ms and the
            // threshold grows by 1.5. Example with defaults: after 5 repeats 300→250 ms, next at
            // 7, then 10. Below 50 ms the interval falls to 10 ms.
            if (m_TicksCounter == m_TickCounterComparator)
            {
                m_TickCounterComparator = (int) (m_TickCounterComparator*1.5);
                if (m_Timer.Interval - m_IntervalDecreaseAmount >= 50)
                {
                    ChangeInterval(m_Timer.Interval - m_IntervalDecreaseAmount);
                }
                else
                {
                    ChangeInterval(10);
                }
            }
        }
    }
}
