namespace MIRAVEL.Common.Interface.Collections
{
    using System.Collections.Generic;

    /// <summary>
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// Adds a range of values to the collection.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="aCollection">The collection.</param>
        /// <param name="aValuesToBeAdded">The values to be added.</param>
        public static void AddRange<T>(this ICollection<T> aCollection, IEnumerable<T> aValuesToBeAdded)
        {
            // A null collection or a null source is silently ignored instead of throwing.
            if (aCollection == null || aValuesToBeAdded == null)
            {
                return;
            }

            foreach (var value in aValuesToBeAdded)
            {
                aCollection.Add(value);
            }
        }

        /// <summary>
        /// Adds a range of values to the collection.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="aCollection">The collection.</param>
        /// <param name="aValueListsToBeAdded">The values to be added.</param>
        public static void AddRange<T>(this ICollection<T> aCollection, params IEnumerable<T>[] aValueListsToBeAdded)
        {
            if (aCollection == null || aValueListsToBeAdded == null)
            {
                return;
            }

            // Null entries in the params array are skipped. Lists are appended in argument order.
            foreach (var list in aValueListsToBeAdded)
            {
                if (list != null)
                {
                    foreach (var value in list)
                    {
                        aCollection.Add(value);
                    }
                }
            }
        }
    }
}
