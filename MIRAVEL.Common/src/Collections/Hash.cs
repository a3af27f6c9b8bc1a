/*
 * Dictionary whose indexer returns a fallback for a missing key instead of throwing. The fallback
 * is default(TValue) unless a delegate is supplied, and its result is not stored.
 */
using System;
using System.Collections.Generic;

namespace MIRAVEL.Common.Collections
{
    public class Hash<TKey, TValue> : Dictionary<TKey, TValue>
    {
        private readonly Func<Hash<TKey, TValue>, TKey, TValue> fallback =
            (Hash<TKey, TValue> h, TKey k) => default(TValue);

        public Hash()
        {
        }

        public Hash(Func<Hash<TKey, TValue>, TKey, TValue> ifMissingKey)
        {
            fallback = ifMissingKey;
        }

        /// <summary>
        /// Hides the base indexer with new, so a read through a Dictionary or IDictionary reference
        /// still throws KeyNotFoundException for a missing key.
        /// </summary>
        public new TValue this[TKey key]
        {
            get
            {
                if (!TryGetValue(key, out var value))
                {
                    return fallback(this, key);
                }
                return value;
            }
            set { base[key] = value; }
        }
    }
}
