/*
 * Keeps only a window of the buffered items, given by a start index and a count, clipped to the
 * buffer.
 */
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterRange : IsoIterAll
    {
        public IsoIterRange(IEnumerable enumerable, int iIndex, int iCount)
            : base(enumerable)
        {
            // A negative start shrinks the count by the same amount: index -2, count 5 becomes
            // index 0, count 3.
            if (iIndex < 0)
            {
                iCount += iIndex;
                iIndex = 0;
            }

            if (iIndex >= _alItems.Count || iCount <= 0)
            {
                _alItems.Clear();
                return;
            }

            // E.g. 10 items, index 8, count 5: the count is clipped to 2.
            if (iIndex + iCount >= _alItems.Count)
                iCount = _alItems.Count - iIndex;

            // The tail goes first so that iIndex still points at the right place for the second
            // removal.
            _alItems.RemoveRange(iIndex + iCount, _alItems.Count - iIndex - iCount);
            _alItems.RemoveRange(0, iIndex);
        }
    }
}
