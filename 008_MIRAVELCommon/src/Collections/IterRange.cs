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
            while (_enumerator.MoveNext())
            {
                // _iCurrIndex counts every source element here, not only those in range.
                if (++_iCurrIndex >= _iIndex && _iCurrIndex < _iIndex + _iCount)
                {
                    // OriginalIndex is computed as _iCurrIndex plus _iIndex, although _iCurrIndex
                    // is already a source position.
                    _iOrigIndex = _iCurrIndex + _iIndex;
                    return true;
                }
            }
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
