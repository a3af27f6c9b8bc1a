/*
 * Buffers keys and orders them by the values the dictionary maps them to, using Comparer.Default
 * unless a comparer is given.
 */
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterSortDictValue : IsoIterAll
    {
        public IsoIterSortDictValue(IDictionary dict)
            : this(dict, Comparer.Default)
        {
        }

        /// <summary>
        /// With only a dictionary, its own Keys are the items to sort.
        /// </summary>
        public IsoIterSortDictValue(IDictionary dict, IComparer comparer)
            : this(dict.Keys, dict, comparer)
        {
        }

        public IsoIterSortDictValue(IEnumerable enumerableKeys, IDictionary dict)
            : this(enumerableKeys, dict, Comparer.Default)
        {
        }

        public IsoIterSortDictValue(IEnumerable enumerableKeys, IDictionary dict, IComparer comparer)
            : base(enumerableKeys)
        {
            // Each comparison looks up both keys in dict; e.g. keys a and b with values 3 and 1
            // sort as b, a.
            _alItems.Sort(new DictValueComparer(dict, comparer));
        }
    }
}
