using MIRAVEL.Common.Interface.Caches;
using MIRAVEL.Common.Interface.Collections;
using System.Collections;
using System.Collections.Generic;

namespace MIRAVEL.Common.Caches
{
    /// <summary>
    /// Base class for caches with 1 key.
    /// </summary>
    /// <typeparam name="TKey">The type of the key.</typeparam>
    /// <typeparam name="TValue">The type of the cached objects.</typeparam>
    public abstract class CacheLevel1Base<TKey, TValue> : CacheBase, ICacheLevel1<TKey, TValue>, IDataProviderLevel1<TKey, TValue>, IDataStorageLevel1<TKey, TValue>, IClearableCache
    {
        /// <summary>
        /// Created on first use through the factory from CacheBase.
        /// </summary>
        private IDictionary<TKey, TValue> m_Dictionary;

        private IDictionary<TKey, TValue> Dictionary
        {
            get
            {
                if (m_Dictionary == null)
                {
                    m_Dictionary = this.DictionaryFactory.CreateLevel1<TKey, TValue>();
                }

                return m_Dictionary;
            }
        }

        /// <summary>
        /// Gets the desired value of the cache.
        /// </summary>
        /// <param name="aKey">Identifies the desired value.</param>
        /// <returns>The desired value</returns>
        /// <remarks>
        /// This method is called internally by the class system to get the data to be cached.
        /// It does not have to care about the caching. This is done by the class itself.
        /// </remarks>
        protected abstract TValue GetValue_(TKey aKey);

        /// <summary>
        /// Gets the desired value of the cache.
        /// </summary>
        /// <param name="aKey">Identifies the desired value.</param>
        /// <returns>The cached or newly found value</returns>
        /// <remarks>
        /// This method is called by the user of the class the same way as any other method :).
        /// </remarks>
        public TValue GetValue(TKey aKey)
        {
            TValue value;

            // if the value is already in the cache then just return it
            if (Dictionary.TryGetValue(aKey, out value))
            {
                return value;
            }

            // else retrieve the value using derived classes implementation...
            value = GetValue_(aKey);
            // ...and store it in the cache
            Dictionary.Add(aKey, value);

            return value;
        }

        public void SetValue(TKey aKey, TValue aValue)
        {
            // Overwrites or inserts without calling GetValue_.
            Dictionary[aKey] = aValue;
        }

        /// <summary>
        /// Clear all cache entries.
        /// </summary>
        public void Clear()
        {
            Dictionary.Clear();
        }
    }
}
