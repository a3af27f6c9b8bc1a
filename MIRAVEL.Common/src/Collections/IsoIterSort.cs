/*
 * Sorts the buffered items in place with the given comparer, or Comparer.Default when none is
 * given.
 */
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterSort : IsoIterAll
    {
        public IsoIterSort(IEnumerable enumerable)
            : this(enumerable, Comparer.Default)
        { }

        public IsoIterSort(IEnumerable enumerable, IComparer comparer)
            : base(enumerable)
        {
            // ArrayList.Sort is not stable, so equal items may change their relative order.
            _alItems.Sort(comparer);
        }
    }
}
