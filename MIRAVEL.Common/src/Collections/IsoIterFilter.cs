/*
 * Keeps, in source order, only the buffered elements that pass the predicate, after the base
 * constructor has copied the source.
 */
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterFilter : IsoIterAll
    {
        public IsoIterFilter(IEnumerable enumerable, Predicates.Predicate predFilter)
            : base(enumerable)
        {
            // Filtering clears and refills the buffer the base constructor built.
            var arrayList = (ArrayList)_alItems.Clone();
            // The clone holds the unfiltered items while the buffer is emptied.
            _alItems.Clear();
            foreach (object obj in arrayList)
            {
                if (predFilter == null || predFilter(obj))
                {
                    _alItems.Add(obj);
                }
            }
        }
    }
}
