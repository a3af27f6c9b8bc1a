/*
 * Randomly permutes the buffered items with a Fisher-Yates shuffle.
 */
using System;
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterShuffle : IsoIterAll
    {
        /// <summary>
        /// One generator is shared by every instance of this class.
        /// </summary>
        protected static Random _rand = new Random();

        public IsoIterShuffle(IEnumerable enumerable)
            : base(enumerable)
        {
            for (int n = 1; n < _alItems.Count; n++)
            {
                // k runs from 0 to n inclusive, so an item may stay where it is.
                int k = _rand.Next(n + 1);
                object value = _alItems[n];
                _alItems[n] = _alItems[k];
                _alItems[k] = value;
            }
        }
    }
}
