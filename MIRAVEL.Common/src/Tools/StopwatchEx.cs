/*
 * Extends Stopwatch with named intermediate timestamps, called meantimes, and a static pool of
 * named instances. StartNew(name) fetches or creates the pooled stopwatch under a lock and
 * normally resets it. Meantime calls then append entries that record the elapsed time and the gap
 * since the previous entry. Stop appends a final "Stop" entry, turns each gap into a percentage of
 * the total and logs the result at debug level. Start and Stop hide the base methods rather than
 * override them, so calls through a plain Stopwatch reference skip all meantime handling.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using log4net;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Tools
{
    public class StopwatchEx : Stopwatch, IStopwatchEx
    {
        private static readonly ILog LOG = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        #region stopwatch pool stuff
        private static readonly IDictionary<string, IStopwatchEx> STOPWATCH_LIST = new Dictionary<string, IStopwatchEx>();
        private static readonly object STOPWATCH_LIST_LOCK = new object();
        #endregion

        public static ILog Logger { get; } = LogManager.GetLogger("StopwatchExLogger");

        private static IStopwatchEx m_NullStopwatch;
        /// <summary>
        /// Shared fallback named "NULL", created on first use and never added to the pool. Every
        /// caller asking for a missing name receives this same instance.
        /// </summary>
        private static IStopwatchEx NullStopwatch
        {
            get
            {
                if (m_NullStopwatch == null)
                {
                    m_NullStopwatch = new StopwatchEx("NULL");
                }

                return m_NullStopwatch;
            }
        }

        public string Name { get; set; }
        public StopwatchEx(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Only looks up and never creates. A missing name yields the shared NULL stopwatch rather
        /// than null, and a null name makes the dictionary throw ArgumentNullException.
        /// </summary>
        public static IStopwatchEx GetStopwatchByName(string name)
        {
            IStopwatchEx stopwatch;
            
            lock (STOPWATCH_LIST_LOCK)
            {
                STOPWATCH_LIST.TryGetValue(name, out stopwatch);
            }

            if (stopwatch == null)
            {
                stopwatch = NullStopwatch;
            }

            return stopwatch;
        }

        /// <summary>
        /// An unnamed stopwatch is not pooled, so each caller gets its own.
        /// </summary>
        public static IStopwatchEx StartNew()
        {
            var stopwatch = new StopwatchEx(String.Empty);
            stopwatch.StartInternal();
            return stopwatch;
        }

        public static IStopwatchEx StartNew(string name)
        {
            return StartNew(name, true);
        }

        /// <summary>
        /// Get Stopwatch from static pool and start it
        /// </summary>
        /// <param name="name"></param>
        /// <param name="clearOldValues">Reset the Stopwatch and clear older values</param>
        /// <returns></returns>
        public static IStopwatchEx StartNew(string name, bool clearOldValues)
        {
            // The lookup and the add share one lock, so two threads starting the same new name end
            // up sharing one pooled stopwatch.
            IStopwatchEx stopwatch;
            lock (STOPWATCH_LIST_LOCK)
            {
                if (!STOPWATCH_LIST.TryGetValue(name, out stopwatch))
                {
                    stopwatch = new StopwatchEx(name);
                    STOPWATCH_LIST.Add(name, stopwatch);
                }
            }

            // A running pooled stopwatch is stopped through this class's Stop, so its previous run
            // gets its "Stop" entry and debug log before the meantimes are cleared and the elapsed
            // time reset. With clearOldValues false, timing resumes on top of the old elapsed time
            // and the old meantimes are kept.
            if (clearOldValues == true)
            {
                stopwatch.Stop();

                stopwatch.ClearMeantimes();
                ((StopwatchEx)stopwatch).Reset();
            }

            ((StopwatchEx)stopwatch).StartInternal();

            return stopwatch;
        }

        private void StartInternal()
        {
            base.Start();
        }

        /// <summary>
        /// Clears the meantimes and the unnamed counter but not the elapsed time, so a stopwatch
        /// stopped at 2 s and started again keeps counting from 2 s.
        /// </summary>
        public new void Start()
        {
            lock (m_MeantimeLock)
            {
                m_MeantimeCounter = 0;
                m_Meantimes.Clear();
            }

            this.StartInternal();
        }

        private List<IMeantime> m_Meantimes = new List<IMeantime>();
        /// <summary>
        /// Read-only view over the live list, not a copy, so later Meantime calls appear in it.
        /// </summary>
        public IList<IMeantime> Meantimes
        {
            get
            {
                return m_Meantimes.AsReadOnly();
            }
        }

        public IList<IMeantime> GetMeantimeByName(string name)
        {
            List<IMeantime> result = new List<IMeantime>();
            foreach (var meantime in Meantimes)
            {
                if (meantime.Name == name)
                    result.Add(meantime);
            }

            return result;
        }

        private int m_MeantimeCounter;
        private object m_MeantimeLock = new object();

        public TimeSpan Meantime()
        {
            return this.Meantime("");
        }

        public TimeSpan MeantimeFormat(string format, params object[] args)
        {
            return this.Meantime(String.Format(format, args));
        }

        /// <summary>
        /// A null name becomes the counter as text, so unnamed entries are "0", "1" and so on. Each
        /// entry after the first gets a TimeLag equal to its elapsed time minus the previous
        /// entry's: an entry at 150 ms after one at 120 ms gets 30 ms.
        /// </summary>
        public TimeSpan Meantime(string aName)
        {
            if (aName == null)
                aName = (m_MeantimeCounter++).ToString();

            var meantime = new Meantime(Elapsed, aName);
            lock (m_MeantimeLock)
            {
                if (m_Meantimes.Count > 0)
                {
                    meantime.TimeLag = meantime.ElapsedTime - m_Meantimes[m_Meantimes.Count - 1].ElapsedTime;
                }

                m_Meantimes.Add(meantime);
            }

            return meantime.ElapsedTime;
        }

        public TimeSpan Meantime(int aName)
        {
            return this.Meantime(aName.ToString());
        }

        public void ClearMeantimes()
        {
            lock (m_MeantimeLock)
            {
                m_Meantimes.Clear();
            }
        }

        /// <summary>
        /// Acts only while running, so a second Stop does nothing. The base timer halts first, so
        /// the "Stop" entry records the final elapsed time, which CalculateShare uses as the total.
        /// </summary>
        public new void Stop()
        {
            if (IsRunning)
            {
                base.Stop();
                this.Meantime("Stop");

                CalculateShare();

                if (LOG.IsDebugEnabled)
                {
                    LOG.Debug(this);
                }
            }
        }

        /// <summary>
        /// Calculate the time share for every Meantime
        /// </summary>
        private void CalculateShare()
        {
            lock (m_MeantimeLock)
            {
                if (m_Meantimes.Count <= 0)
                    return;

                // Each share is TimeLag divided by the last entry's elapsed time, times 100,
                // truncated to int: 30 ms of 200 ms gives 15. Entries without a TimeLag get 0, and
                // so does every entry when the total is zero, which avoids dividing by zero.
                TimeSpan totalElapsed = m_Meantimes[m_Meantimes.Count - 1].ElapsedTime;
                foreach (var meantime in m_Meantimes)
                {
                    if (meantime.TimeLag != null && totalElapsed.TotalMilliseconds != 0D)
                    {
                        meantime.Share = (int)((meantime.TimeLag.Value.TotalMilliseconds / totalElapsed.TotalMilliseconds) * 100);
                    }
                    else
                    {
                        meantime.Share = 0;
                    }
                }
            }
        }

        public override string ToString()
        {
            string result = base.ToString() + "; Name: " + this.Name;

            foreach(var meantime in Meantimes)
            {
                result += "\r\n" + meantime;
            }

            return result;
        }
        TimeSpan IStopwatchEx.Elapsed 
        { 
            get
            {
                return base.Elapsed;
            }
        }
    }
}
