/*
 * Direct iterator that walks the source enumerator without copying and counts its position as it
 * goes.
 */
using System.Collections;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IterAll : IterDirectBase, IDirectIterator
    {
        public IterAll(IEnumerable enumerable)
        {
            _enumerator = enumerable.GetEnumerator();
            Reset();
        }

        public void Reset()
        {
            _iCurrIndex = -1;
            _iOrigIndex = -1;
            _fAtEnd = false;
            // Resets the source enumerator too, which throws for enumerators that do not support
            // Reset, such as those from iterator blocks.
            _enumerator.Reset();
        }

        public bool MoveNext()
        {
            if (_enumerator.MoveNext())
            {
                _iCurrIndex++;
                _iOrigIndex++;
                return true;
            }
            // On the first call that finds no item, both indexes move one past the last item,
            // equal to the item count; later calls leave them there.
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
