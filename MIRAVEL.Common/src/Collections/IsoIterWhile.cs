/*
 * Keeps the leading buffered items that pass the predicate, cutting at the first one that fails; a
 * null predicate keeps everything.
 */
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterWhile : IsoIterAll
    {
        public IsoIterWhile(IEnumerable enumerable, Predicates.Predicate predWhile)
            : base(enumerable)
        {
            if (predWhile == null)
                return;
            for (int i = 0; i < _alItems.Count; i++)
            {
                if (!predWhile(_alItems[i]))
                {
                    // E.g. values 2, 4, 5, 6 with an even test keep 2 and 4.
                    _alItems.RemoveRange(i, _alItems.Count - i);
                    break;
                }
            }
        }
    }
}
