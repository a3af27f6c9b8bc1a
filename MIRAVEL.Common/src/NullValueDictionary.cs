/*
 * A dictionary whose indexer, reached through INullValueDictionary, returns null for a missing key
 * instead of throwing.
 */
namespace MIRAVEL.Common
{
    public interface INullValueDictionary<in TKey, TValue> where TValue : class
    {
        TValue this[TKey key] { get; }
    }
}

namespace MIRAVEL.Common.Extensions
{
    using System.Collections.Generic;

    public class NullValueDictionary<T, U> : Dictionary<T, U>, INullValueDictionary<T, U> where U : class
    {
        /// <summary>
        /// The plain Dictionary indexer still throws for a missing key.
        /// </summary>
        U INullValueDictionary<T, U>.this[T key] => TryGetValue(key, out U value) ? value : null;
    }
}
