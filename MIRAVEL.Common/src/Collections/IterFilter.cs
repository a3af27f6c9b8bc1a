/*
 * Direct iterator that yields only the source items that pass the predicate, or all of them when
 * it is null, and tracks two positions.
 */
using System.Collections;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IterFilter : IterDirectBase, IDirectIterator
    {
        protected Predicates.Predicate _predFilter;

        public IterFilter(IEnumerable enumerable, Predicates.Predicate predFilter)
        {
            _enumerator = enumerable.GetEnumerator();
            _predFilter = predFilter;
            Reset();
        }

        public void Reset()
        {
            _iCurrIndex = -1;
            _iOrigIndex = -1;
            _fAtEnd = false;
            _enumerator.Reset();
        }

        public bool MoveNext()
        {
            while (_enumerator.MoveNext())
            {
                // OriginalIndex counts every source item seen, CurrentIndex only accepted ones:
                // items 1, 2, 3 with an odd test give current 1, original 2 on the second accept.
                _iOrigIndex++;
                if (_predFilter == null || _predFilter(_enumerator.Current))
                {
                    _iCurrIndex++;
                    return true;
                }
            }
            // At the end both indexes step once more, so CurrentIndex becomes the number of
            // accepted items; a source that is itself a direct iterator supplies OriginalIndex
            // instead.
            if (!_fAtEnd)
            {
                _iCurrIndex++;
                _iOrigIndex++;
                _fAtEnd = true;
            }
            return false;
        }
    }
}
