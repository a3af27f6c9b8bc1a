/*
 * Keeps a separate top-most control stack for each managed thread. Every public call looks up, or
 * lazily creates, the TopMostControlManager for the calling thread's ManagedThreadId and forwards
 * to it. Controls registered on one thread are therefore invisible to the others.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace MIRAVEL.Common.Tools
{
    public static class TopMostControlHelper
    {
        /// <summary>
        /// A concurrent dictionary, because several threads may add their own entries at the same
        /// time. Keys are managed thread ids.
        /// </summary>
        private static readonly IDictionary<int, ITopMostControlManager> TOP_MOST_CONTROL_MANAGER_BY_THREAD = new ConcurrentDictionary<int, ITopMostControlManager>();

        /// <summary>
        /// Evaluated on every access, so each call resolves the manager of the thread making that
        /// call.
        /// </summary>
        private static ITopMostControlManager CurrentTopMostControlManager => GetCurrentTopMostControlManager();

        public static Control GetTopMostControl()
        {
            return CurrentTopMostControlManager.GetTopMostControl();
        }

        public static void RemoveAll()
        {
            CurrentTopMostControlManager.RemoveAll();
        }

        public static void RemoveTopMostControl(Control aControl)
        {
            CurrentTopMostControlManager.RemoveTopMostControl(aControl);
        }

        public static void SetTopMostControl(Control aTopMostControl)
        {
            CurrentTopMostControlManager.SetTopMostControl(aTopMostControl);
        }

        private static ITopMostControlManager GetCurrentTopMostControlManager()
        {
            var currentThreadId = Thread.CurrentThread.ManagedThreadId;

            ITopMostControlManager topMostControlManager;
            // Only the current thread ever adds the entry for its own id, so this lookup followed
            // by Add cannot collide with another thread's Add for the same key.
            if (TOP_MOST_CONTROL_MANAGER_BY_THREAD.TryGetValue(currentThreadId, out topMostControlManager))
            {
                return topMostControlManager;
            }

            var createdTopMostControlManager = new TopMostControlManager(currentThreadId);
            TOP_MOST_CONTROL_MANAGER_BY_THREAD.Add(createdTopMostControlManager.ThreadId, createdTopMostControlManager);
            return createdTopMostControlManager;
        }
    }
}
