/*
 * Redirects text written to a TextWriter into a console form. Characters are buffered until a
 * newline, and each complete text is counted, stripped of an "NHibernate: " prefix and queued with
 * its time, repeat count and thread id. A 50 ms timer later drains the queue into the form. The
 * before, after and SQL handlers passed to the constructor are raised around each write on the
 * writing thread. MeasureStop and Clear reset the repeat counts, and Deinit detaches the form so
 * later timer ticks show nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Timers;
using MIRAVEL.Common.Collections;

namespace MIRAVEL.Gui.DevExp.Console
{
    public class ConsoleWriter : global::System.IO.TextWriter
    {
        #region Member

        /// <summary>
        /// Restarted on every queued message, so it fires only once 50 ms pass without a new one;
        /// its Elapsed handler runs on a thread-pool thread, not on the writer's thread.
        /// </summary>
        private readonly System.Timers.Timer m_MessageTimer;

        private readonly global::System.EventHandler m_BeforeWrite;

        private readonly global::System.EventHandler m_AfterWrite;

        private readonly global::System.EventHandler m_Sql;

        private System.Text.StringBuilder m_StringBuilder = new System.Text.StringBuilder();

        /// <summary>
        /// Each entry holds the message text, the time it was queued, its repeat count and the
        /// writer's managed thread id; writer threads add entries and the timer thread reads and
        /// removes them.
        /// </summary>
        private readonly IList<global::System.ValueTuple<string, global::System.DateTime, int, int>> m_MessageList = new ConcurrentList<(string, DateTime, int, int)>();

        /// <summary>
        ///     Schlüssel ist die Nachricht, Wert ist die Anzahl, wie oft die Nachricht
        ///     bisher geschrieben wurde.
        /// </summary>
        private readonly Dictionary<string, int> m_MultipleMessageList = new Dictionary<string, int>();

        /// <summary>
        /// Raw flag; the public property also requires an attached debugger before it reads true.
        /// </summary>
        private bool m_HoldOnBreakpoint;

        /// <summary>
        /// Keeps two overlapping Elapsed callbacks from draining the queue at the same time.
        /// </summary>
        private readonly object m_ShowLock = new object();

        #endregion

        #region Properties

        private ConsoleOutputForm TextBox { get; set; }

        #endregion

        #region Constructor

        public ConsoleWriter(ConsoleOutputForm aConsoleOutputForm, global::System.EventHandler aBeforeWrite, global::System.EventHandler aAfterWrite, global::System.EventHandler aSqlEvent = null)
        {
            TextBox = aConsoleOutputForm;
            m_BeforeWrite = aBeforeWrite;
            m_AfterWrite = aAfterWrite;
            m_Sql = aSqlEvent;
            m_MessageTimer = new System.Timers.Timer();
            m_MessageTimer.Interval = 50;
            m_MessageTimer.Elapsed += ShowMessagesInQueue;
        }

        #endregion

        #region Public interface

        /// <summary>
        /// Buffers characters until a newline, and the text passed on keeps its '\n'; writing 'a',
        /// 'b', '\n' sends "ab\n" once.
        /// </summary>
        public override void Write(global::System.Char aValue)
        {
            m_StringBuilder.Append(aValue);

            if (aValue != '\n')
            {
                return;
            }

            WriteToOutput(m_StringBuilder.ToString());
            m_StringBuilder = new System.Text.StringBuilder();
        }

        /// <summary>
        /// Whole strings skip the character buffer, so a string without a newline is still one
        /// message; null is dropped.
        /// </summary>
        public override void Write(string aValue)
        {
            if (aValue == null)
            {
                return;
            }

            WriteToOutput(aValue);
        }

        private void WriteToOutput(string aText)
        {
            m_BeforeWrite?.Invoke(this, global::System.EventArgs.Empty);

            // Counts identical texts since the last Clear or MeasureStop: the first occurrence
            // gets 1, and the third identical text gets 3. The key is the text before any prefix
            // is removed.
            var messageCount = 1;

            if (m_MultipleMessageList.ContainsKey(aText))
            {
                m_MultipleMessageList[aText]++;
                messageCount = m_MultipleMessageList[aText];
            }
            else
            {
                m_MultipleMessageList[aText] = messageCount;
            }

            // NHibernate output loses its prefix and raises the SQL handler before it is queued.
            if (aText.StartsWith("NHibernate: "))
            {
                aText = aText.Replace("NHibernate: ", "");
                m_Sql?.Invoke(this, global::System.EventArgs.Empty);
            }

            AddMessageToQueue(aText, System.DateTime.Now, messageCount);

            m_AfterWrite?.Invoke(this, global::System.EventArgs.Empty);
        }

        /// <summary>
        /// Stopping and then starting restarts the 50 ms interval, so a burst of writes is shown
        /// only once it pauses.
        /// </summary>
        private void AddMessageToQueue(string aMessage, System.DateTime aCurrentTime, int aMessageCount)
        {
            m_MessageTimer.Stop();

            CheckBreakpoint(aMessage);

            m_MessageList.Add((aMessage, aCurrentTime, aMessageCount, System.Threading.Thread.CurrentThread.ManagedThreadId));

            m_MessageTimer.Start();
        }

        /// <summary>
        /// Breaks into the debugger on the writing thread when the text contains BreakpointText; an
        /// empty BreakpointText never breaks.
        /// </summary>
        private void CheckBreakpoint(string aMessage)
        {
            if (aMessage != null && HoldOnBreakpoint && !string.IsNullOrEmpty(BreakpointText) && aMessage.Contains(BreakpointText))
            {
                System.Diagnostics.Debugger.Break();
            }
        }

        /// <summary>
        /// Each entry is built from the head of the queue, and the gap to the entry behind it picks
        /// the colour: over 100 ms gives red, over 50 ms gives blue, and anything else gives the
        /// form's default colour. A head without a follower has no gap. For example, entries queued
        /// 70 ms apart show the first one in blue.
        /// </summary>
        private void ShowMessagesInQueue(object aSender, global::System.Timers.ElapsedEventArgs aE)
        {
            m_MessageTimer.Stop();

            lock (m_ShowLock)
            if (TextBox?.Visible ?? false)
            {
                for (var i = 0; i < m_MessageList.Count; i++)
                {
                    global::System.TimeSpan? timeSpan = null;

                    if (m_MessageList.Count > 1)
                    {
                        timeSpan = m_MessageList[1].Item2 - m_MessageList[0].Item2;
                    }

                    var consoleWriterData = new ConsoleWriterData(m_MessageList[0].Item1, m_MessageList[0].Item2, m_MessageList[0].Item3, m_MessageList[0].Item4, timeSpan);

                    if (timeSpan?.Milliseconds > 100)
                    {
                        TextBox?.ShowText(consoleWriterData, Color.Red);
                    }
                    else if (timeSpan?.Milliseconds > 50)
                    {
                        TextBox?.ShowText(consoleWriterData, Color.Blue);
                    }
                    else
                    {
                        TextBox?.ShowText(consoleWriterData, TextBox?.DefaultTextBoxColor ?? Color.Black);
                    }

                    m_MessageList.RemoveAt(0);
                }

                TextBox?.ScrollToCaret();

                // Leftover entries restart the timer. If the form is hidden, the queue is kept but
                // the timer stays stopped until the next write.
                if (m_MessageList.Count > 0)
                {
                    m_MessageTimer.Start();
                }
            }
        }

        #endregion

        #region Override

        public override global::System.Text.Encoding Encoding
        {
            get { return System.Text.Encoding.UTF8; }
        }

        /// <summary>
        /// Only resets repeat counts, so the next identical text counts from 1 again; queued
        /// messages stay.
        /// </summary>
        public void MeasureStop()
        {
            m_MultipleMessageList.Clear();
        }

        public void Deinit()
        {
            TextBox = null;
        }

        /// <summary>
        /// Reads true only while a debugger is attached, so a set flag has no effect in a plain
        /// run.
        /// </summary>
        public bool HoldOnBreakpoint
        {
            get
            {
                return m_HoldOnBreakpoint && System.Diagnostics.Debugger.IsAttached;
            }

            set
            {
                m_HoldOnBreakpoint = value;
            }
        }

        public string BreakpointText { get; set; }

        public void Clear()
        {
            m_MultipleMessageList.Clear();
        }

        #endregion
    }

    /// <summary>
    /// Read-only snapshot of one queued message, handed to the form's ShowText.
    /// </summary>
    public class ConsoleWriterData
    {
        #region Constructor

        public ConsoleWriterData(string aMessage, global::System.DateTime aCurrentTime, int aMessageCount, int aThreadId, global::System.TimeSpan? aTimeSpan)
        {
            Message = aMessage;
            CurrentTime = aCurrentTime;
            MessageCount = aMessageCount;
            ThreadId = aThreadId;
            TimeSpan = aTimeSpan;
        }

        #endregion

        #region Properties

        public string Message { get; }
        public global::System.DateTime CurrentTime { get; }
        public int MessageCount { get; }
        public int ThreadId { get; }

        private global::System.TimeSpan? TimeSpan { get; }

        /// <summary>
        /// Gap to the next message in whole milliseconds, truncated toward zero; null when no gap
        /// was recorded.
        /// </summary>
        public int? TimeDifference
        {
            get
            {
                var totalMilliseconds = TimeSpan?.TotalMilliseconds;
                return totalMilliseconds == null ? null : (int?)totalMilliseconds;
            }
        }

        /// <summary>
        /// True only for texts that begin, ignoring case, with select, delete, update or insert
        /// followed by a space; leading whitespace gives false.
        /// </summary>
        public bool IsSql => Message.StartsWith("select ", StringComparison.InvariantCultureIgnoreCase) ||
                             Message.StartsWith("delete ", StringComparison.InvariantCultureIgnoreCase) ||
                             Message.StartsWith("update ", StringComparison.InvariantCultureIgnoreCase) ||
                             Message.StartsWith("insert ", StringComparison.InvariantCultureIgnoreCase);

        #endregion
    }
}
