/*
 * Pumps DirectShow graph events on the caller's thread and turns selected ones into .NET events.
 * EventWait loops: it waits up to 500 ms on the supplied reset event, then, under a lock on this
 * instance, drains all queued events with zero-timeout GetEvent calls and frees each event's
 * parameters. Completion and renderer-device-set events are raised on thread-pool timers, while
 * step completion is raised directly on the waiting thread. Setting Abort ends the loop at the
 * next pass, as does any GetEvent failure other than the one code checked after draining.
 */
using System.Reflection;
using System.Threading;
using DirectShowLib;
using log4net;

namespace MIRAVEL.Utils.ZalteRen
{
    public class miravelMediaEvent
    {
        /// <summary>
        /// Checked once per pass of EventWait, so setting it stops the loop after at most one 500
        /// ms wait plus any drain in progress.
        /// </summary>
        private bool m_Abort = false;
        private IMediaEventEx m_MediaEventEx;
        /// <summary>
        /// Signalling this only shortens the wait, because the queue is also polled after every 500
        /// ms timeout.
        /// </summary>
        private ManualResetEvent m_ManualResetEvents;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void StopEvent(object aSender);
        public event StopEvent OnVideoFinished;

        public delegate void VMRRenderDeviceSetEvent(object aSender);
        public event VMRRenderDeviceSetEvent OnVMRRenderDeviceSet;

        public event System.EventHandler OnStepComplete = null;

        public bool Abort
        {
            get { return m_Abort; }
            set { m_Abort = value; }
        }

        public miravelMediaEvent(IMediaEventEx aMediaEvent, ManualResetEvent aManualResetEvent)
        {
            m_MediaEventEx = aMediaEvent;
            m_ManualResetEvents = aManualResetEvent;
        }

        /// <summary>
        /// Timer callback for EventCode.Complete; it raises OnVideoFinished with this instance as
        /// sender and ignores the timer state.
        /// </summary>
        void EraseIcon(object aSender)
        {
            if (OnVideoFinished != null)
            {
                log.Debug("Send event \"OnVideoFinished\"");
                OnVideoFinished(this);
            }
        }

        /// <summary>
        /// The single-argument Timer constructor passes the timer itself as state, so
        /// OnVMRRenderDeviceSet receives the Timer object as its sender.
        /// </summary>
        void FireVMRRenderDeviceSetEvent(object aSender)
        {
            if (OnVMRRenderDeviceSet != null)
            {
                log.Error("Send event \"OnVMRRenderDeviceSet\"");
                OnVMRRenderDeviceSet(aSender);
            }
        }

        public void EventWait()
        {
            try
            {
                log.Debug("EventWait start");
                while (true)
                {
                    // When the handle is closed, the wait is skipped and the queue is polled
                    // straight away.
                    if (m_ManualResetEvents.SafeWaitHandle.IsClosed == false)
                    {
                        m_ManualResetEvents.WaitOne(500, true);
                        log.Debug("signaled");
                    }
                    else
                        log.Debug("SafeHandle is closed");
                    lock (this)
                    {
                        if (m_Abort == false)
                        {
                            int lHr;
                            System.IntPtr lParam1, lParam2;
                            EventCode lEvCode;

                            // A timeout of 0 makes GetEvent return at once; the inner loop runs
                            // while it returns a non-negative HRESULT.
                            lHr = m_MediaEventEx.GetEvent(out lEvCode, out lParam1, out lParam2, 0);
                            while (lHr >= 0)
                            {
                                log.Debug("Got event: " + lEvCode.ToString());

                                // Each event's parameters are freed before the event is
                                // dispatched; a failure here throws out of EventWait, since only
                                // ThreadAbortException is caught.
                                lHr = m_MediaEventEx.FreeEventParams(lEvCode, lParam1, lParam2);
                                DsError.ThrowExceptionForHR(lHr);
                                if (lEvCode == EventCode.Complete)
                                {
                                    log.Debug("Start timer vor EventComplete");

                                    // The timer fires once right away (due 0, period 0), so
                                    // subscribers run on a pool thread and not while this lock is
                                    // held.
                                    System.Threading.Timer t = new System.Threading.Timer(EraseIcon);
                                    t.Change(0, 0);
                                }
                                else if (lEvCode == EventCode.VMRRendererDeviceSet)
                                {
                                    log.Debug("Start timer vor VMRRenderDeviceSet");

                                    System.Threading.Timer t = new System.Threading.Timer(FireVMRRenderDeviceSetEvent);
                                    t.Change(0, 0);
                                }
                                else if (lEvCode == EventCode.StepComplete)
                                {
                                    // StepComplete is raised synchronously on this thread, inside
                                    // the lock.
                                    if (OnStepComplete != null)
                                        OnStepComplete(this, System.EventArgs.Empty);
                                };

                                lHr = m_MediaEventEx.GetEvent(out lEvCode, out lParam1, out lParam2, 0);
                            }

                            // If the error that exited the loop wasn't due to running out of events,
                            // stop waiting.  Note that this loop does NOT compensate for events
                            // being generated between the while(...GetEvent...) and Wait(...)
                            if (lHr != unchecked((int)0x80004004))
                            {
                                // Reached for any failure code except the one compared above, and
                                // this ends the outer loop.
                                log.Warn("GetEvent() was E_ABORT");
                                break;
                            }
                        }
                        else
                        {
                            log.Debug("EventWait von aussen beendet");
                            break;
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // A thread abort during waiting or draining is swallowed, so the method still logs
                // its end and returns.
                log.Debug("Thread aborted");
            }
            log.Debug("EventWait ende");
        }
    }
}
