/*
 * Direct iterator that walks several enumerables one after another without copying, getting each
 * enumerator only when the previous one is exhausted.
 */
using System.Collections;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IterJoin : IterDirectBase, IDirectIterator
    {
        protected IEnumerable[] _aenumerable;
        protected int _iCurrColl;

        public IterJoin(params IEnumerable[] aenumerable)
        {
            _aenumerable = aenumerable;
            Reset();
        }

        public void Reset()
        {
            _iOrigIndex = -1;
            _iCurrIndex = -1;
            _fAtEnd = false;
            _iCurrColl = -1;
            // Reset starts again from the first enumerable with fresh enumerators instead of
            // resetting the old one.
            _enumerator = null;
        }

        public bool MoveNext()
        {
            // The loop also skips empty enumerables: a fresh enumerator that yields nothing moves
            // on to the next.
            while (_enumerator == null || !_enumerator.MoveNext())
            {
                // With no enumerables at all, the first call ends at once.
                if (_iCurrColl >= _aenumerable.Length - 1)
                {
                    if (!_fAtEnd)
                    {
                        _iCurrIndex++;
                        _iOrigIndex++;
                        _fAtEnd = true;
                    }
                    return false;
                }
                _enumerator = _aenumerable[++_iCurrColl].GetEnumerator();
                // OriginalIndex restarts for each enumerable while CurrentIndex runs on: joining
                // [a, b] and [c], item c has current 2, original 0.
                _iOrigIndex = -1;
            }
            _iCurrIndex++;
            _iOrigIndex++;
            return true;
        }
    }
}
