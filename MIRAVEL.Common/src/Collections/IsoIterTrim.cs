/*
 * Drops a number of items from each end of the buffer; negative counts are treated as zero.
 */
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterTrim : IsoIterAll
    {
        public IsoIterTrim(IEnumerable enumerable, int iTrimAtStart, int iTrimAtEnd)
            : base(enumerable)
        {
            if (iTrimAtStart < 0)
                iTrimAtStart = 0;
            if (iTrimAtEnd < 0)
                iTrimAtEnd = 0;

            // If both trims together cover the buffer, e.g. 3 and 2 on 5 items, nothing remains.
            if (iTrimAtStart + iTrimAtEnd >= _alItems.Count)
            {
                _alItems.Clear();
                return;
            }

            // The end goes first so start positions stay valid; e.g. 7 items trimmed by 1 and 2
            // keep items 1 to 4.
            _alItems.RemoveRange(_alItems.Count-iTrimAtEnd,iTrimAtEnd);
            _alItems.RemoveRange(0,iTrimAtStart);
        }
    }
}
