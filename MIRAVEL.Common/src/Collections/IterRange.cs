/*
 * Walks another enumerable's enumerator lazily and yields only the elements inside a window given
 * by a start index and a count. Reset calls Reset on that enumerator, so the source must support
 * it.
 */
using System;
using System.Collections;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IterRange : IterDirectBase, IDirectIterator
    {
        protected Int32 _iIndex;
        protected Int32 _iCount;

        public IterRange(IEnumerable enumerable, int iIndex, int iCount)
        {
            // For example, start -3 with count 5 becomes start 0 with count 2.
            if (iIndex < 0)
            {
                iCount += iIndex;
                iIndex = 0;
            }
            _iIndex = iIndex;
            _iCount = iCount;
            _enumerator = enumerable.GetEnumerator();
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
            // Reads the source to its end, even after the window has passed.
            while (_enumerator.MoveNext())
            {
                // _iOrigIndex counts every source element here, not only those in range.
                if (++_iOrigIndex >= _iIndex && _iOrigIndex < _iIndex + _iCount)
                {
                    // CurrentIndex is the position within the range.
                    _iCurrIndex = _iOrigIndex - _iIndex;
                    return true;
                }
            }
            // The guard advances the indices only once past the end. For example, start 2 and
            // count 3 over ten items end with CurrentIndex 3 and OriginalIndex 5.
            if (!_fAtEnd)
            {
                _iCurrIndex++;
                _iOrigIndex = _iCurrIndex + _iIndex;
                _fAtEnd = true;
            }
            return false;
        }
    }
}
