using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    /// <summary>
    /// Two-level dictionary that stores values under key1 and then key2. The inner dictionary for a
    /// key1 is created on the first write to that key.
    /// </summary>
    public class DictionaryLevel2<TKey1, TKey2, TValue> : IDictionaryLevel2<TKey1, TKey2, TValue>,
        IEnumerable<Key2ValuePair<TKey1, TKey2, TValue>>
    {
        /// <summary>
        /// Maps each key1 to its inner dictionary of key2 entries. Subclasses can reach it
        /// directly.
        /// </summary>
        protected IDictionary<TKey1, IDictionary<TKey2, TValue>> m_level1List =
            new Dictionary<TKey1, IDictionary<TKey2, TValue>>();

        /// <summary>
        ///     Setzt den Wert zu dem Key. Wenn der Wert schon gesetzt ist, wird der Wert überschrieben
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="value"></param>
        public void Set(TKey1 key1, TKey2 key2, TValue value)
        {
            IDictionary<TKey2, TValue> dict;
            // Creates the inner dictionary on demand, so Set works for a key1 not yet seen.
            if (!m_level1List.TryGetValue(key1, out dict))
            {
                dict = new Dictionary<TKey2, TValue>();
                m_level1List.Add(key1, dict);
            }
            // Assigning through the indexer overwrites an existing key2 instead of throwing.
            dict[key2] = value;
        }

        /// <summary>
        ///     Fügt einen neuen Wert hinzu. Wenn der Wert schon gesetzt ist, wird die Exception ArgumentException geworfen.
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="value"></param>
        public void Add(TKey1 key1, TKey2 key2, TValue value)
        {
            IDictionary<TKey2, TValue> dict;
            if (!m_level1List.TryGetValue(key1, out dict))
            {
                dict = new Dictionary<TKey2, TValue>();
                m_level1List.Add(key1, dict);
            }
            // Throws ArgumentException when key2 already exists under key1.
            dict.Add(key2, value);
        }

        /// <summary>
        ///     Gibt den Wert abhängig der beiden Keys zurück.
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <returns></returns>
        public TValue GetValue(TKey1 key1, TKey2 key2)
        {
            // The indexers throw KeyNotFoundException for an unknown key1 or key2.
            var list0 = m_level1List[key1];
            if (list0 != null)
            {
                return list0[key2];
            }
            throw new KeyNotFoundException();
        }

        /// <summary>
        /// Returns the inner dictionary itself, so changes made to it change this collection.
        /// Throws KeyNotFoundException for an unknown key1.
        /// </summary>
        public IDictionary<TKey2, TValue> GetValueList(TKey1 key1)
        {
            var list0 = m_level1List[key1];
            if (list0 != null)
            {
                return list0;
            }
            throw new KeyNotFoundException();
        }

        /// <summary>
        ///     Prüft ob der key1 im Dictionary enthalten ist.
        /// </summary>
        /// <param name="aKey1"></param>
        /// <returns></returns>
        public bool Contains(TKey1 aKey1)
        {
            return m_level1List.ContainsKey(aKey1);
        }

        /// <summary>
        ///     Prüft ob die beiden Keys im Dictionary enthalten sind.
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <returns></returns>
        public bool Contains(TKey1 key1, TKey2 key2)
        {
            // Short-circuit evaluation keeps the indexer from running when key1 is missing.
            return m_level1List.ContainsKey(key1) && m_level1List[key1].ContainsKey(key2);
        }

        /// <summary>
        ///     Wenn das zu den Keys gehörende Element gefunden wurde, können wird der Wert zurückgegeben.
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool TryGetValue(TKey1 key1, TKey2 key2, out TValue value)
        {
            // Never throws for missing keys. On false, value is default.
            if (m_level1List.TryGetValue(key1, out var valueDict))
            {
                return valueDict.TryGetValue(key2, out value);
            }
            value = default;
            return false;
        }

        /// <summary>
        ///     Wenn das zu den Keys gehörende Element gefunden wurde, können wird eine Liste von Werten zu dem key2 zurückgegeben.
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="valueList"></param>
        /// <returns></returns>
        public bool TryGetValueList(TKey1 key1, out IDictionary<TKey2, TValue> valueList)
        {
            // On false, valueList is left at its default, which is null.
            return m_level1List.TryGetValue(key1, out valueList);
        }

        public void Clear()
        {
            m_level1List.Clear();
        }

        /// <summary>
        /// Flattens both levels into a new list, so the collection can change while the result is
        /// enumerated. Example: {a:{x:1,y:2}, b:{z:3}} yields three entries.
        /// </summary>
        public IEnumerator<Key2ValuePair<TKey1, TKey2, TValue>> GetEnumerator()
        {
            IList<Key2ValuePair<TKey1, TKey2, TValue>> list = new List<Key2ValuePair<TKey1, TKey2, TValue>>();
            foreach (var kv1 in m_level1List)
            {
                foreach (var kv2 in kv1.Value)
                {
                    var keyValuePair = new Key2ValuePair<TKey1, TKey2, TValue>
                    {
                        Key1 = kv1.Key,
                        Key2 = kv2.Key,
                        Value = kv2.Value
                    };
                    list.Add(keyValuePair);
                }
            }
            return list.GetEnumerator();
        }

        /// <summary>
        /// Non-generic enumeration yields the outer key1/inner-dictionary pairs, not the flattened
        /// entries.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_level1List.GetEnumerator();
        }


        /// <summary>
        /// Counts key1 entries, not values. The example above gives 2.
        /// </summary>
        public int Count
        {
            get { return m_level1List.Count; }
        }

        /// <summary>
        ///     Entfernt angegebenen Key. Gibt an, ob das Entfernen des Keys erfolgreich war.
        /// </summary>
        /// <param name="aKey1"></param>
        /// <param name="aKey2"></param>
        /// <returns></returns>
        public bool Remove(TKey1 aKey1, TKey2 aKey2)
        {
            // An inner dictionary that becomes empty stays under key1, so Contains(key1) and Count
            // still include it.
            return m_level1List.TryGetValue(aKey1, out var dict) && dict.Remove(aKey2);
        }

        /// <summary>
        ///     Entfernt angegebenen Key. Gibt an, ob das Entfernen des Keys erfolgreich war.
        /// </summary>
        /// <param name="aKey1"></param>
        /// <returns></returns>
        public bool Remove(TKey1 aKey1)
        {
            return m_level1List.ContainsKey(aKey1) && m_level1List.Remove(aKey1);
        }

        /// <summary>
        /// Returns a copy of the key1 values. Changing the copy leaves the dictionary unchanged.
        /// </summary>
        public IList<TKey1> GetKeys()
        {
            return m_level1List.Keys.ToList();
        }
    }
}
