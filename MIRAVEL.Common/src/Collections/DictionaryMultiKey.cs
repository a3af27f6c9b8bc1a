/*
 * Indexes each added object under several named keys, with one dictionary per key name that maps a
 * key value to the object. The first Add takes the key names from that object and creates the
 * dictionaries. Every later object's key values are matched to those names by position, and null
 * values are skipped. Contains treats the first key as the primary one.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class DictionaryMultiKey<T> : IDictionaryMultiKey<T> where T : IMultiKey
    {
        /// <summary>
        /// Key names taken from the first added object; index i pairs with GetKeyValues()[i].
        /// </summary>
        protected string[] m_Keys;
        protected IDictionary<string, IDictionary<object, T>> m_MultiKeyDict;

        public virtual void Add(T value)
        {
            if (m_MultiKeyDict == null)
            {
                Init(value);
                m_Keys = value.GetKeys();
            }
            var keyValues = value.GetKeyValues();

            //First key is primary key

            for (var i = 0; i < m_Keys.Length; i++)
            {
                if (keyValues[i] == null) continue;
                // A key value already present throws ArgumentException from Dictionary.Add. The
                // entries made for earlier indexes of this object stay in place.
                m_MultiKeyDict[m_Keys[i]].Add(keyValues[i], value);
            }
        }

        protected void Init(T value)
        {
            m_MultiKeyDict = new Dictionary<string, IDictionary<object, T>>();
            foreach (var keyName in value.GetKeys())
            {
                m_MultiKeyDict.Add(keyName, new Dictionary<object, T>());
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown key name or key value.
        /// </summary>
        public virtual T GetValue(string keyName, object keyValue)
        {
            return m_MultiKeyDict[keyName][keyValue];
        }

        public virtual bool TryGetValue(string keyName, object keyValue, out T value)
        {
            if (m_MultiKeyDict != null)
            {
                // Only a missing key value gives false here; an unknown key name throws
                // KeyNotFoundException from the outer indexer.
                return m_MultiKeyDict[keyName].TryGetValue(keyValue, out value);
            }

            //Dictionary war noch nicht initialisiert deswegen gibt es keine Keys
            value = default(T);
            return false;
        }

        public virtual void Remove(T value)
        {
            if (m_MultiKeyDict == null) return;

            var keyValues = value.GetKeyValues();

            //First key is primary key
            for (var i = 0; i < m_Keys.Length; i++)
            {
                if (keyValues[i] == null) continue;
                m_MultiKeyDict[m_Keys[i]].Remove(keyValues[i]);
            }
        }

        public bool Contains(T value)
        {
            // Checks membership by the object's first key value only.
            return m_MultiKeyDict != null && m_MultiKeyDict[m_Keys[0]].ContainsKey(value.GetKeyValues()[0]);
        }

        /// <summary>
        /// Empties each per-key dictionary but keeps the key names, so later objects are still
        /// matched against the first object's names.
        /// </summary>
        public virtual void Clear()
        {
            if (m_MultiKeyDict == null) return;

            for (var i = 0; i < m_Keys.Length; i++)
            {
                m_MultiKeyDict[m_Keys[i]].Clear();
            }
        }
    }

}
