using MIRAVEL.Common.Interface.Caches;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Caches
{
    /// <summary>
    /// Base class for caches with 2 keys.
    /// </summary>
    /// <typeparam name="TKey1">The type of the first key.</typeparam>
    /// <typeparam name="TKey2">The type of the second key.</typeparam>
    /// <typeparam name="TValue">The type of the cached objects.</typeparam>
    public abstract class CacheLevel2Base<TKey1, TKey2, TValue> : CacheBase, ICacheLevel2<TKey1, TKey2, TValue>, IDataProviderLevel2<TKey1, TKey2, TValue>, IDataStorageLevel2<TKey1, TKey2, TValue>, IClearableCache
    {
        /// <summary>
        /// Created on first use through the factory from CacheBase.
        /// </summary>
        private IDictionaryLevel2<TKey1, TKey2, TValue> m_Dictionary;

        private IDictionaryLevel2<TKey1, TKey2, TValue> Dictionary
        {
            get
            {
                if (m_Dictionary == null)
                {
                    m_Dictionary = this.DictionaryFactory.CreateLevel2<TKey1, TKey2, TValue>();
                }

                return m_Dictionary;
            }
        }

        /// <summary>
        /// Gets the desired value of the cache.
        /// </summary>
        /// <param name="aKey1">Identifies the first part of the desired value.</param>
        /// <param name="aKey2">Identifies the second part of the desired value.</param>
        /// <returns>The desired value</returns>
        /// <remarks>
        /// This method is called internally by the class system to get the data to be cached.
        /// It does not have to care about the caching. This is done by the class itself.
        /// </remarks>
        protected abstract TValue GetValue_(TKey1 aKey1, TKey2 aKey2);

        /// <summary>
        /// Gets the desired value of the cache.
        /// </summary>
        /// <param name="aKey1">Identifies the first part of the desired value.</param>
        /// <param name="aKey2">Identifies the second part of the desired value.</param>
        /// <returns>The cached or newly found value</returns>
        /// <remarks>
        /// This method is called by the user of the class the same way as any other method :).
        /// </remarks>
        public TValue GetValue(TKey1 aKey1, TKey2 aKey2)
        {
            TValue value;

            // if the value is already in the cache then just return it
            if (Dictionary.TryGetValue(aKey1, aKey2, out value))
            {
                return value;
            }

            // else retrieve the value using derived classes implementation...
            value = GetValue_(aKey1, aKey2);
            // ...and store it in the cache
            Dictionary.Add(aKey1, aKey2, value);

            return value;
        }

        public void SetValue(TKey1 aKey1, TKey2 aKey2, TValue aValue)
        {
            // Set, unlike Add, replaces an existing entry.
            Dictionary.Set(aKey1, aKey2, aValue);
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
