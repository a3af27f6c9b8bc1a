/*
 * Direct iterator that yields source items while the predicate holds and stops for good at the
 * first item that fails; a null predicate yields everything.
 */
using System.Collections;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IterWhile : IterDirectBase, IDirectIterator
    {
        protected Predicates.Predicate _predWhile;

        public IterWhile(IEnumerable enumerable, Predicates.Predicate predWhile)
        {
            _enumerator = enumerable.GetEnumerator();
            _predWhile = predWhile;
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
            // Once ended, later calls return false without touching the source, so the indexes
            // stay where they are.
            if (_fAtEnd)
                return false;
            if (_enumerator.MoveNext())
            {
                if (_predWhile == null || _predWhile(_enumerator.Current))
                {
                    _iCurrIndex++;
                    _iOrigIndex++;
                    return true;
                }
            }
            // Reached when the source runs out or an item fails; the failing item is consumed but
            // not yielded, e.g. 1, 2, 5, 3 with x < 4 yields 1, 2 and ends with CurrentIndex 2.
            _iCurrIndex++;
            _iOrigIndex++;
            _fAtEnd = true;
            return false;
        }
    }
}
