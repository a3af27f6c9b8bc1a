/*
 * Keeps two dictionaries in step, one from first to second and one from second to first, so
 * lookups work in both directions. The indexers keep the mapping one-to-one by dropping any pair
 * the new one displaces, while Add calls Dictionary.Add on both sides. Enumeration yields the
 * first-to-second pairs. If T1 and T2 are the same type, calls to the paired indexers, Get and
 * ContainsKey overloads become ambiguous.
 */
using System.Collections;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class TwoWayMap<T1, T2> : ITwoWayMap<T1, T2>
    {
        private readonly IDictionary<T1, T2> m_MapOne = new Dictionary<T1, T2>();
        private readonly IDictionary<T2, T1> m_MapTwo = new Dictionary<T2, T1>();

        public T2 this[T1 aKey]
        {
            // A missing key throws KeyNotFoundException, as in Get.
            get { return m_MapOne[aKey]; }
            // Writes both dictionaries, dropping any entries the new pair replaces.
            set
            {
                T2 oldValue;
                if (m_MapOne.TryGetValue(aKey, out oldValue)) m_MapTwo.Remove(oldValue);
                T1 oldKey;
                // E.g. with pairs (1, a) and (2, b), setting this[1] = b removes a from the second
                // map and 2 from the first, leaving only (1, b).
                if (m_MapTwo.TryGetValue(value, out oldKey)) m_MapOne.Remove(oldKey);
                m_MapOne[aKey] = value;
                m_MapTwo[value] = aKey;
            }
        }

        public T1 this[T2 aKey]
        {
            get { return m_MapTwo[aKey]; }
            // The same pair written through the first-to-second setter.
            set { this[value] = aKey; }
        }

        public void Add(T1 aPartOne, T2 aPartTwo)
        {
            m_MapOne.Add(aPartOne, aPartTwo);
            m_MapTwo.Add(aPartTwo, aPartOne);
        }

        public void Clear()
        {
            m_MapOne.Clear();
            m_MapTwo.Clear();
        }

        public bool ContainsKey(T1 aKey)
        {
            return m_MapOne.ContainsKey(aKey);
        }

        public bool ContainsKey(T2 aKey)
        {
            return m_MapTwo.ContainsKey(aKey);
        }

        public T2 Get(T1 aKey)
        {
            return m_MapOne[aKey];
        }

        public T1 Get(T2 aKey)
        {
            return m_MapTwo[aKey];
        }

        /// <summary>
        /// Each side removes the entry only if both key and value match, so a pair that is not
        /// present leaves the maps unchanged.
        /// </summary>
        public void Remove(T1 aPartOne, T2 aPartTwo)
        {
            ((ICollection<KeyValuePair<T1, T2>>)m_MapOne).Remove(new KeyValuePair<T1, T2>(aPartOne, aPartTwo));
            ((ICollection<KeyValuePair<T2, T1>>)m_MapTwo).Remove(new KeyValuePair<T2, T1>(aPartTwo, aPartOne));
        }

        /// <summary>
        /// Both enumerators walk the first-to-second dictionary.
        /// </summary>
        IEnumerator<KeyValuePair<T1, T2>> IEnumerable<KeyValuePair<T1, T2>>.GetEnumerator()
        {
            return m_MapOne.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_MapOne.GetEnumerator();
        }
    }
}
