using System.Collections.Generic;
using MIRAVEL.Common.Interface.Caches;

namespace MIRAVEL.Common.Caches
{
    /// <summary>
    /// This cache allows adding objects that should be in the cache and get such objects
    /// in a list.
    /// In addition it can find the objects of a list that are not in the cache.
    /// This is useful if there is a valid callback for the cached objects only.
    /// </summary>
    public class ListCacheWithDiff<T> : IListCacheWithDiff<T>
    {
        /// <summary>
        /// Keeps insertion order. Lookups use List.Contains, so each add or diff check is linear in
        /// the cache size.
        /// </summary>
        private readonly IList<T> m_ObjectList = new List<T>();

        /// <summary>
        /// Adds any objects to the cache that is not yet in the cache.
        /// </summary>
        /// <param name="aObjectsToCache">The object to add to the cache.</param>
        public void Add(IEnumerable<T> aObjectsToCache)
        {
            if (aObjectsToCache == null)
                return;

            // Also removes duplicates within aObjectsToCache, because each value is checked
            // against the list as it grows.
            foreach (T value in aObjectsToCache)
            {
                if (!m_ObjectList.Contains(value))
                {
                    m_ObjectList.Add(value);
                }
            }
        }

        /// <summary>
        /// Gets all objects from the cache.
        /// </summary>
        /// <returns>A list fo object in the cache.</returns>
        public IEnumerable<T> Get()
        {
            // Returns a copy, so the caller cannot change the cache through the result.
            return new List<T>(m_ObjectList);
        }

        /// <summary>
        /// Gets any objects that is in the given list but not in the cache.
        /// </summary>
        /// <param name="aObjectsToCompare">The objects to compare with the cache content</param>
        /// <returns>A list of objects that is not in the cache</returns>
        public IEnumerable<T> Diff(IEnumerable<T> aObjectsToCompare)
        {
            // A null input returns an empty list. Duplicates in the input are kept.
            IList<T> objectsNotCached = new List<T>();
            if (aObjectsToCompare != null)
            {
                foreach (T value in aObjectsToCompare)
                {
                    if (!m_ObjectList.Contains(value))
                    {
                        objectsNotCached.Add(value);
                    }
                }
            }
            return objectsNotCached;
        }

        /// <summary>
        /// Empty the cache
        /// </summary>
        public void Clear()
        {
            m_ObjectList.Clear();
        }
    }
}
