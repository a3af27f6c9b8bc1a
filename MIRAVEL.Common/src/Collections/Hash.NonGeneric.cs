/*
 * Hashtable whose indexer returns the result of a fallback delegate for a missing key instead of a
 * stored value. The delegate is given the table and the key, and its result is not stored. The
 * constant-value constructor wraps that value in such a delegate. Without a fallback, missing keys
 * read as null.
 */
using System;
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    public class Hash : Hashtable
    {
        private readonly Func<Hash, object, object> fallback;

        public Hash()
        {
        }

        public Hash(object defaultValue)
            : this((Hash k, object h) => defaultValue)
        {
        }

        public Hash(Func<Hash, object, object> ifMissingKey)
        {
            fallback = ifMissingKey;
        }

        public override object this[object key]
        {
            get
            {
                if (!ContainsKey(key))
                {
                    return fallback?.Invoke(this, key);
                }
                return base[key];
            }
            set { base[key] = value; }
        }
    }
}
