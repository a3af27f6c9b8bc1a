/*
 * Keeps a separate list for each managed thread id in a concurrent dictionary. Get returns the
 * calling thread's list and creates it on first use, and RemoveList drops it. The
 * thread-independent methods read or change all lists together. Each list is a SyncList that locks
 * around every operation and enumerates over a copy.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MIRAVEL.Common.Collections
{
    public class ListByThread<TList>
    {
        /// <summary>
        /// The dictionary is concurrent, and the lists in it lock around each operation.
        /// </summary>
        private readonly IDictionary<int, IList<TList>> m_ListThreaDictionary =
            new ConcurrentDictionary<int, IList<TList>>();

        public IList<TList> Get()
        {
            // Each thread reaches only its own entry through Get, so the Add at 847 is made only
            // by the thread whose id is the key.
            return GetListByThreadId(Thread.CurrentThread.ManagedThreadId);
        }

        public void RemoveList()
        {
            // Discards the caller's list and its values. The next Get from this thread starts with
            // an empty list.
            m_ListThreaDictionary.Remove(Thread.CurrentThread.ManagedThreadId);
        }

        public IList<TList> GetListThreadIndependent()
        {
            // Flattens all lists into a new list, in dictionary order and then each list's own
            // order.
            var list = new List<TList>();
            foreach (var pair in m_ListThreaDictionary)
            {
                foreach (var value in pair.Value)
                {
                    list.Add(value);
                }
            }
            return list;
        }

        public bool ContainsValueThreadIndependent(TList aValue)
        {
            // True if any thread's list holds the value under default equality.
            return m_ListThreaDictionary.Any(aKeyValuePair => aKeyValuePair.Value.Contains(aValue));
        }

        /// <summary>
        ///     Searches all lists. Removes th first found value
        /// </summary>
        /// <param name="aValue"></param>
        /// <returns></returns>
        public bool RemoveFirstValueThreadIndependent(TList aValue)
        {
            // Removes at most one occurrence in total: the first match in the first list the
            // dictionary enumeration reaches that holds the value.
            foreach (var pair in m_ListThreaDictionary)
            {
                if (!pair.Value.Remove(aValue))
                {
                    continue;
                }
                return true;
            }
            return false;
        }

        private IList<TList> GetListByThreadId(int aThreadId)
        {
            if (m_ListThreaDictionary.TryGetValue(aThreadId, out var list))
            {
                return list;
            }

            //add new list
            list = new SyncList();
            m_ListThreaDictionary.Add(aThreadId, list);

            return list;
        }

        /// <summary>
        /// List wrapper in which each member takes the same lock, so single operations from the
        /// owning thread and from the thread-independent methods do not interleave.
        /// </summary>
        private sealed class SyncList : IList<TList>
        {
            private readonly List<TList> m_Items = new List<TList>();
            private readonly object m_Lock = new object();

            public TList this[int aIndex]
            {
                get { lock (m_Lock) { return m_Items[aIndex]; } }
                set { lock (m_Lock) { m_Items[aIndex] = value; } }
            }

            public int Count { get { lock (m_Lock) { return m_Items.Count; } } }

            public bool IsReadOnly => false;

            public void Add(TList aItem) { lock (m_Lock) { m_Items.Add(aItem); } }

            public void Clear() { lock (m_Lock) { m_Items.Clear(); } }

            public bool Contains(TList aItem) { lock (m_Lock) { return m_Items.Contains(aItem); } }

            public void CopyTo(TList[] aArray, int aIndex) { lock (m_Lock) { m_Items.CopyTo(aArray, aIndex); } }

            public int IndexOf(TList aItem) { lock (m_Lock) { return m_Items.IndexOf(aItem); } }

            public void Insert(int aIndex, TList aItem) { lock (m_Lock) { m_Items.Insert(aIndex, aItem); } }

            public bool Remove(TList aItem) { lock (m_Lock) { return m_Items.Remove(aItem); } }

            public void RemoveAt(int aIndex) { lock (m_Lock) { m_Items.RemoveAt(aIndex); } }

            /// <summary>
            /// Copies the items under the lock, so a loop runs without holding it and does not see
            /// later changes.
            /// </summary>
            public IEnumerator<TList> GetEnumerator() { lock (m_Lock) { return m_Items.ToList().GetEnumerator(); } }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }
}
