/*
 * Stores values under three keys by mapping the first key to a two-key dictionary, which Add
 * creates as a DictionaryLevel2 the first time that key is used. Lookups, removals and containment
 * checks resolve the first key here and pass the other two keys to that inner dictionary.
 * Enumeration flattens the two levels into a list of triples. Count reports only first-level keys.
 */
using System.Collections;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class DictionaryLevel3<TKey1, TKey2, TKey3, TValue> : IDictionaryLevel3<TKey1, TKey2, TKey3, TValue>,
        IEnumerable<Key3ValuePair<TKey1, TKey2, TKey3, TValue>>
    {
        protected IDictionary<TKey1, IDictionaryLevel2<TKey2, TKey3, TValue>> m_level1List =
            new Dictionary<TKey1, IDictionaryLevel2<TKey2, TKey3, TValue>>();

        /// <summary>
        /// Duplicate triples are handed to DictionaryLevel2.Add, which calls Dictionary.Add and so
        /// throws ArgumentException. Set-style overwriting is not offered at this level.
        /// </summary>
        public void Add(TKey1 key1, TKey2 key2, TKey3 key3, TValue value)
        {
            IDictionaryLevel2<TKey2, TKey3, TValue> dict;
            if (!m_level1List.TryGetValue(key1, out dict))
            {
                dict = new DictionaryLevel2<TKey2, TKey3, TValue>();
                m_level1List.Add(key1, dict);
            }
            dict.Add(key2, key3, value);
        }

        /// <summary>
        /// A missing key1 already throws KeyNotFoundException from the outer indexer. A missing
        /// key2 or key3 throws from the inner GetValue.
        /// </summary>
        public TValue GetValue(TKey1 key1, TKey2 key2, TKey3 key3)
        {
            var list0 = m_level1List[key1];
            if (list0 != null)
            {
                return list0.GetValue(key2, key3);
            }
            throw new KeyNotFoundException();
        }

        /// <summary>
        /// Returns false when key1 is absent or the pair is not in its inner dictionary. The inner
        /// dictionary is kept even when its last entry is removed, so Count still includes key1.
        /// </summary>
        public bool Remove(TKey1 key1, TKey2 key2, TKey3 key3)
        {
            var result = false;
            if (m_level1List.TryGetValue(key1, out var dict))
            {
                if (dict.Contains(key2, key3))
                {
                    result = dict.Remove(key2, key3);
                }
            }
            return result;
        }

        public bool TryGetValue(TKey1 key1, TKey2 key2, TKey3 key3, out TValue value)
        {
            if (m_level1List.TryGetValue(key1, out var dict))
            {
                return dict.TryGetValue(key2, key3, out value);
            }
            value = default;
            return false;
        }

        public bool Contains(TKey1 key1, TKey2 key2, TKey3 key3)
        {
            return m_level1List.ContainsKey(key1) && m_level1List[key1].Contains(key2, key3);
        }

        public void Clear()
        {
            m_level1List.Clear();
        }

        /// <summary>
        /// Builds the whole list before returning its enumerator, so later changes are not seen by
        /// a running loop. Each inner entry's Key1 and Key2 become this triple's Key2 and Key3.
        /// </summary>
        public IEnumerator<Key3ValuePair<TKey1, TKey2, TKey3, TValue>> GetEnumerator()
        {
            IList<Key3ValuePair<TKey1, TKey2, TKey3, TValue>> list =
                new List<Key3ValuePair<TKey1, TKey2, TKey3, TValue>>();
            foreach (var kv1 in m_level1List)
            {
                foreach (var kv2 in kv1.Value)
                {
                    var keyValuePair = new Key3ValuePair<TKey1, TKey2, TKey3, TValue>
                    {
                        Key1 = kv1.Key,
                        Key2 = kv2.Key1,
                        Key3 = kv2.Key2,
                        Value = kv2.Value
                    };
                    list.Add(keyValuePair);
                }
            }
            return list.GetEnumerator();
        }

        /// <summary>
        /// Yields the outer key/inner-dictionary entries, not the flattened triples of the generic
        /// enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_level1List.GetEnumerator();
        }


        /// <summary>
        /// Example: Add(a,x,1) and Add(a,y,2) give Count 1, because only distinct key1 values are
        /// counted.
        /// </summary>
        public int Count
        {
            get { return m_level1List.Count; }
        }
    }
}
