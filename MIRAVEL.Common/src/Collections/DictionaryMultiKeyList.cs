/*
 * Adds an insertion-ordered list of the objects on top of the multi-key index. Add, Remove and
 * Clear are overridden to keep the list in step with the index, and enumeration walks the list.
 */
using System.Collections;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class DictionaryMultiKeyList<T> : DictionaryMultiKey<T>, IDictionaryMultiKeyList<T> where T : IMultiKey
    {
        private readonly IList<T> m_ObjectList = new List<T>();

        public override void Add(T aValue)
        {
            // Runs first so that a duplicate key value throws before the list is changed.
            base.Add(aValue);

            // An object already in the list, by default equality, is not listed twice.
            if (!m_ObjectList.Contains(aValue))
            {
                m_ObjectList.Add(aValue);
            }
        }

        /// <summary>
        /// Each value goes through Add, so the same duplicate rules apply to a merge.
        /// </summary>
        public virtual void AddRange(IDictionaryMultiKeyList<T> aDictionaryMultiKey)
        {
            foreach (var value in aDictionaryMultiKey)
            {
                Add(value);
            }
        }

        public override void Remove(T aValue)
        {
            base.Remove(aValue);
            m_ObjectList.Remove(aValue);
        }

        public override void Clear()
        {
            base.Clear();
            m_ObjectList.Clear();
        }

        public IList<T> ObjectList
        {
            // The cast holds because the field is created as a List<T>. Callers get a read-only
            // view, so changes can only come through Add, Remove and Clear.
            get { return ((List<T>)m_ObjectList).AsReadOnly(); }
        }


        public IEnumerator<T> GetEnumerator()
        {
            return ObjectList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ObjectList.GetEnumerator();
        }
    }
}
