using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MIRAVEL.Common.Collections
{
    /// <summary>
    /// Keeps a separate list for each managed thread id. Get returns the calling thread's list.
    /// </summary>
    public class ListByThread<TList>
    {
        /// <summary>
        /// The dictionary is concurrent, but the lists in it are plain List&lt;TList&gt; without
        /// synchronization.
        /// </summary>
        private readonly IDictionary<int, IList<TList>> m_ListThreaDictionary =
            new ConcurrentDictionary<int, IList<TList>>();

        public IList<TList> Get()
        {
            return GetListByThreadId(Thread.CurrentThread.ManagedThreadId);
        }

        public void RemoveList()
        {
            m_ListThreaDictionary.Remove(Thread.CurrentThread.ManagedThreadId);
        }

        /// <summary>
        /// Returns a new list that combines every thread's entries. Order across threads follows
        /// the dictionary enumeration.
        /// </summary>
        public IList<TList> GetListThreadIndependent()
        {
            var list = new List<TList>();
            foreach (var pair in m_ListThreaDictionary)
            {
                list.AddRange(pair.Value);
            }
            return list;
        }

        public bool ContainsValueThreadIndependent(TList aValue)
        {
            return m_ListThreaDictionary.Any(aKeyValuePair => aKeyValuePair.Value.Contains(aValue));
        }

        /// <summary>
        ///     Searches all lists. Removes th first found value
        /// </summary>
        /// <param name="aValue"></param>
        /// <returns></returns>
        public bool RemoveFirstValueThreadIndependent(TList aValue)
        {
            // Removes one occurrence from the first list that contains the value. Other lists keep
            // theirs.
            foreach (var pair in m_ListThreaDictionary)
            {
                if (!pair.Value.Contains(aValue))
                {
                    continue;
                }
                pair.Value.Remove(aValue);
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
            list = new List<TList>();
            // Each thread adds a list only under its own id, so no other thread adds this key at
            // the same time.
            m_ListThreaDictionary.Add(aThreadId, list);

            return list;
        }
    }
}
