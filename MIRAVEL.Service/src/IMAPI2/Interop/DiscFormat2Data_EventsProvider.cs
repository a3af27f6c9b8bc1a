/*
 * Exposes the COM Update notifications of a disc-format object as a .NET event. The constructor
 * finds the connection point for DDiscFormat2DataEvents on the given container. Each handler added
 * to Update is wrapped in a DiscFormat2Data_SinkHelper and advised to that connection point. The
 * helper is kept in a table keyed by the handler, so removal can find the cookie it needs to
 * unadvise. Dispose, or the finalizer, unadvises the sinks still in the table and releases the
 * connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using MIRAVEL.Service.MediaBurn.IMAPI2.Interop;
using DiscFormat2Data_Events = MIRAVEL.Service.MediaBurn.IMAPI2.Interop.DiscFormat2Data_Event;
using DiscFormat2Data_EventsHandler = MIRAVEL.Service.MediaBurn.IMAPI2.Interop.DiscFormat2Data_EventHandler;

namespace IMAPI2.Interop
{
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class DiscFormat2Data_EventsProvider : DiscFormat2Data_Events, IDisposable
    {
        /// <summary>
        /// Maps each handler delegate to the sink helper that carries its Advise cookie; removal
        /// and Cleanup rely on it.
        /// </summary>
        private Hashtable m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public DiscFormat2Data_EventsProvider(object pointContainer)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    m_aEventSinkHelpers = new Hashtable();
                    Guid eventsGuid = typeof(DDiscFormat2DataEvents).GUID;
                    (pointContainer as IConnectionPointContainer).FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
                }
            }
        }

        public event DiscFormat2Data_EventsHandler Update
        {
            add
            {
                lock (this)
                {
                    DiscFormat2Data_SinkHelper sinkHelper = new DiscFormat2Data_SinkHelper(value);
                    int cookie = -1;
                    // Advise runs before the helper is stored, so the cookie it returns is copied
                    // into the helper and later handed back to Unadvise.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.Cookie = cookie;
                    m_aEventSinkHelpers.Add(sinkHelper.UpdateDelegate, sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // A handler that was never added, or was already removed, finds no helper, and
                    // nothing happens.
                    DiscFormat2Data_SinkHelper sinkHelper = m_aEventSinkHelpers[value] as DiscFormat2Data_SinkHelper;
                    if (sinkHelper != null)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.Cookie);
                        m_aEventSinkHelpers.Remove(sinkHelper.UpdateDelegate);
                    }
                }
            }
        }

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }

        ~DiscFormat2Data_EventsProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Runs from both Dispose and the finalizer; Dispose suppresses finalization, so a disposed
        /// provider does not clean up a second time from the finalizer.
        /// </summary>
        private void Cleanup()
        {
            // Monitor.Enter is used instead of lock because a SynchronizationLockException must be
            // caught within the same try block.
            Monitor.Enter(this);
            try
            {
                foreach (DiscFormat2Data_SinkHelper sinkHelper in m_aEventSinkHelpers.Values)
                {
                    m_ConnectionPoint.Unadvise(sinkHelper.Cookie);
                }
                // The table is cleared after every sink has been unadvised, so a later remove of
                // an old handler finds nothing.
                m_aEventSinkHelpers.Clear();
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
            catch (SynchronizationLockException)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
