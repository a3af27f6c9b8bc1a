/*
 * Iterator that copies every item of a source into its own ArrayList at construction, so later
 * changes to the source do not show through. Subclasses reshape that buffer in their constructors.
 * The object is its own enumerator, so two loops over one instance share one position.
 */
using System.Collections;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterAll : IIsolatedIterator
    {
        protected ArrayList _alItems;
        protected int _iCurrIndex;

        public IsoIterAll(IEnumerable enumerable)
        {
            var iterall = enumerable as IsoIterAll;
            if (iterall != null)
            {
                // The buffer is copied, so a subclass that changes it leaves the source iterator's
                // buffer as it was.
                _alItems = new ArrayList(iterall._alItems);
            }
            else
            {
                _alItems = new ArrayList();
                foreach (object obj in enumerable)
                {
                    _alItems.Add(obj);
                }
            }

            Reset();
        }

        /// <summary>
        /// For subclasses that fill _alItems themselves; they must also call Reset so the position
        /// starts at -1.
        /// </summary>
        protected IsoIterAll()
        {
        }

        public void Reset()
        {
            _iCurrIndex = -1;
        }

        public bool MoveNext()
        {
            // Past the end the index is pinned at Count, so CurrentIndex reports the item count
            // after exhaustion and further calls keep it there.
            if (++_iCurrIndex < _alItems.Count)
                return true;

            _iCurrIndex = _alItems.Count;
            return false;
        }

        public object Current
        {
            // Valid only after MoveNext returned true; at index -1 or Count the ArrayList indexer
            // throws.
            get { return _alItems[_iCurrIndex]; }
        }

        /// <summary>
        /// Current index of iteration.
        /// </summary>
        public int CurrentIndex
        {
            get { return _iCurrIndex; }
        }

        public IEnumerator GetEnumerator()
        {
            return this;
        }
    }
}
