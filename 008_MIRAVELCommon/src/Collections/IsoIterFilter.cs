using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterFilter : IsoIterAll
    {
        public IsoIterFilter(IEnumerable enumerable, Predicates.Predicate predFilter)
            : base(enumerable)
        {
            // The base constructor may have reused another iterator's buffer. Filtering clears and
            // refills it, which changes that shared buffer too.
            var arrayList = (ArrayList)_alItems.Clone();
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
