namespace MIRAVEL.Common.Extensions
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Functional Method Extensions for Dictionaries
    /// </summary>
    public static class Dictionary
    {
        /// <summary>
        /// Convert an untyped hash into a typed one.
        /// </summary>
        /// <param name="dict">The hash to convert.</param>
        /// <returns>The hash with type cannonicalization applied.</returns>
        /// <example>dict.cast[number, string]</example>
        public static IDictionary<TKey, TValue> Cast<TKey, TValue>(this IDictionary dict)
        {
            // Each key and its value are read through the untyped dictionary and cast to TKey and
            // TValue, so any IDictionary, such as a Hashtable, can be converted.
            return dict.Keys.Cast<object>().ToDictionary(k => (TKey)k, k => (TValue)dict[k]);
        }

        /// <summary>
        /// Iterates through the dictionary, passing in each key-value pair as the current item. 
        /// </summary>
        /// <param name="source">The enumerable to iterate through.</param>
        /// <param name="action">The block of code to execute for each key-value pair.</param>
        /// <example>
        /// var dict = new Dictionary&lt;string, int&gt;();
        /// dict.Each((key, value) => Console.WriteLine("The value of {0} is: {1}", key, value));
        /// </example>
        public static IDictionary<TKey, TValue> Each<TKey, TValue>(this IDictionary<TKey, TValue> source, System.Action<TKey, TValue> action)
        {
            // Both arguments are checked before iterating, so a null fails at once instead of
            // partway through the loop.
            if (source == null)
            {
                throw Error.ArgumentNull("source");
            }
            if (action == null)
            {
                throw Error.ArgumentNull("action");
            }

            // The action must not add or remove entries, because changing a Dictionary while it is
            // being enumerated throws.
            foreach (var item in source)
            {
                action(item.Key, item.Value);
            }
            // Returns the same instance so calls can be chained.
            return source;
        }

        /// <summary>
        /// Iterates over the dictionary, passing in each key-value pair as the current item.
        /// </summary>
        /// <param name="source">The enumerable to iterate through.</param>
        /// <param name="action">The block of code to execute for each key-value pair.</param>
        /// <example>
        /// dict.Each(( key, value) => Console.WriteLine("The value of {0} is: {1}", key, value));
        /// </example>
        public static void Each<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> source, System.Action<TKey, TValue> action)
        {
            if (source == null)
            {
                throw Error.ArgumentNull("source");
            }
            if (action == null)
            {
                throw Error.ArgumentNull("action");
            }

            // This overload accepts any sequence of pairs and returns nothing, so it cannot be
            // chained.
            foreach (var item in source)
            {
                action(item.Key, item.Value);
            }
        }

        /// <summary>
        /// Returns a collection containing the result of iterating through the passed dictionary and building a new collection containing
        /// the result of each key-value pair processed by the passed block.
        /// </summary>
        /// <param name="source">The dictionary to iterate through.</param>
        /// <param name="block">The code to run for each key-value pair.</param>
        /// <returns>The transposed data set.</returns>
        /// <example>
        /// Map (similar to linq's select) takes a key and value, and transposes it into a new enumerable. If there are no matches,
        /// the result is an empty collection.
        /// 
        ///		result = dict.Map((key, value) => key + value);
        /// result.ShouldEqual(new[]
        ///                    		{
        ///                    			"key1value1",
        ///                    			"key2value2",
        ///                    			"key3value3",
        ///                    		});
        /// </example>
        public static IEnumerable<TResult> Map<TKey, TValue, TResult>(this IDictionary<TKey, TValue> source, System.Func<TKey, TValue, TResult> block)
        {
            // The result is lazy. The block runs only when the result is enumerated, and again on
            // every enumeration.
            return source.Select(kvp => block(kvp.Key, kvp.Value));
        }

        /// <summary>
        /// Locates the first element in a sequence that satisfies a specified condition and returns its value.
        /// </summary>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="source">A <see cref="IEnumerable{T}"/> to return an element from.</param>
        /// <param name="func">A function to test each element for a condition.</param>
        /// <param name="ifnone">The value to return if no items match the provided predicate.</param>
        /// <returns>The value of the key/value pair whose key matches the criteria.</returns>
        /// <example>
        /// Find Style is similar to detect, in that as soon as a match is found, the search is stopped. The block takes two params:
        /// key and value.
        /// 
        ///		result = dict.Find((key, value) => return value == 2);
        /// result.ShouldEqual(2);
        /// 
        /// Defaults:
        /// If there are no matches, the find method returnes nil, but you can add a second argument
        /// to specify a value to return if there are no matches.
        /// 
        ///		result = dict.Find((key, value) => return value == 11, () => return -1));
        /// result.ShouldEqual(-1);
        /// </example>
        public static TValue Find<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> source, System.Func<TKey, TValue, bool> func, System.Func<TValue> ifnone=null)
        {
            // When nothing matches, hit is null and val becomes default(TValue).
            var hit = source.Select(kvp => new { kvp.Key, kvp.Value }).FirstOrDefault(p => func(p.Key, p.Value));
            TValue val = hit == null ? default(TValue) : hit.Value;
            // ifnone is called when there is no match, or when the matching entry's value is null.
            return hit != null && val != null ? val : (ifnone == null ? val : ifnone());
        }

        /// <summary>
        /// The opposite of applying the predicate, basically filtering out the items described by the predicate.
        /// </summary>
        /// <param name="source">The dictionary (or enumerable) to filter.</param>
        /// <param name="func">A function to test each element for a condition.</param>
        /// <returns>A collection containing all the values that do not meet the passed in predicate.</returns>
        /// <example>
        /// Reject is similar to Where/Select
        /// 
        ///		result = dict.Reject((key, value) => value == 2);
        /// result.ShouldEqual((new[]
        ///                    		{
        ///                    			1,
        ///                    			3,
        ///                    		}));
        /// </example>
        public static IDictionary<TKey, TValue> Reject<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> source, System.Func<TKey, TValue, bool> func)
        {
            return source.Where(func.Invert());
        }

        /// <summary>
        /// Filter the dictionary to return a new one containing only those entries for which the filter is true.
        /// </summary>
        /// <param name="source">The dictionary (or enumerable) to filter.</param>
        /// <param name="predicate">A function to test each element for a condition.</param>
        /// <returns>A collection containing all the values that do meet the passed in predicate.</returns>
        /// <example>
        /// where is similar to find/select.
        /// 
        ///		result = dict.Where((key, value) => value == 2);
        /// result.ShouldEqual(new[] { 2 });
        /// </example>
        public static IDictionary<TKey, TValue> Where<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> source, System.Func<TKey, TValue, bool> predicate)
        {
            // Keys in source must be unique, or ToDictionary throws ArgumentException.
            return source.Where(kvp => predicate(kvp.Key, kvp.Value)).ToDictionary();
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> to a dictionary.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="source">The source.</param>
        /// <returns>A dictionary object of type <see cref="IDictionary&lt;TKey, TValue&gt;"/>.</returns>
        public static IDictionary<TKey, TValue> ToDictionary<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> source)
        {
            // The new dictionary uses the default key comparer, whatever comparer the source used.
            // Duplicate keys throw ArgumentException.
            return source.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }

        /// <summary>
        /// If the key is defined in the receiver, removes the key from the receiver and returns the deleted value.
        /// If no key is found, returns the default approach or uses the result of the default block.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="source">The source.</param>
        /// <param name="key">The key.</param>
        /// <param name="ifNotFound">The if not found.</param>
        /// <returns></returns>
        public static TValue Delete<TKey, TValue>(this IDictionary<TKey, TValue> source, TKey key, System.Func<TKey, TValue> ifNotFound = null)
        {
            TValue returnVal;
            // If the key is found, its value is returned and the entry removed. Otherwise the
            // result of ifNotFound(key) is returned without being stored, or default(TValue) when
            // no block is given.
            if (source.TryGetValue(key, out returnVal))
            {
                source.Remove(key);
            }
            else if (ifNotFound != null)
            {
                returnVal = ifNotFound(key);
            }

            return returnVal;
        }

        /// <summary>
        /// Deletes all items from dictionary that satisfy the given predicate and returns the dictionary itself.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="source">The source.</param>
        /// <param name="block">The block.</param>
        /// <returns></returns>
        public static IDictionary<TKey, TValue> DeleteIf<TKey, TValue>(this IDictionary<TKey, TValue> source, System.Func<TKey, TValue, bool> block)
        {
            // Takes a snapshot with ToList, so removing entries from source does not break the
            // enumeration.
            foreach (var kvp in source.ToList())
            {
                if (block(kvp.Key, kvp.Value))
                {
                    source.Remove(kvp.Key);
                }
            }
            return source;
        }

        /// <summary>
        /// If the key is defined in the receiver, returns its associated value. Otherwise associates the key
        /// with the defaultValue and returns this value.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="source">The source.</param>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns></returns>
        public static TValue Fetch<TKey, TValue>(this IDictionary<TKey, TValue> source, TKey key, TValue defaultValue)
        {
            // A missing key is stored with the default, so later lookups see it. Example: on an
            // empty dictionary, Fetch("a", 5) returns 5 and leaves the entry a=5 in place.
            if (!source.ContainsKey(key))
            {
                return source[key] = defaultValue;
            }
            return source[key];
        }

        /// <summary>
        /// If the key is defined in the receiver, returns its associated value, otherwise associates the key
        /// with the result of invoking the defaultBlock with the key.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="source">The source.</param>
        /// <param name="key">The key.</param>
        /// <param name="defaultBlock">The default block.</param>
        /// <returns></returns>
        public static TValue Fetch<TKey, TValue>(this IDictionary<TKey, TValue> source, TKey key, System.Func<TKey, TValue> defaultBlock)
        {
            if (!source.ContainsKey(key))
            {
                // defaultBlock runs only when the key is absent, and its result is stored.
                return source[key] = defaultBlock(key);
            }
            return source[key];
        }

        /// <summary>
        /// Is this collection empty?
        /// </summary>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        public static bool IsEmpty<TValue>(this ICollection<TValue> source)
        {
            return source.Count == 0;
        }

        /// <summary>
        /// Merges the dictionary given as the second argument into the receiver in place.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="target">The target.</param>
        /// <param name="source">The source.</param>
        /// <param name="block">The block.</param>
        public static IDictionary<TKey, TValue> Update<TKey, TValue>(this IDictionary<TKey, TValue> target, IDictionary<TKey, TValue> source, System.Func<TKey, TValue, TValue, TValue> block = null)
        {
            if (block == null)
            {
                // Source is copied first, so target and source may be the same instance. Source
                // values overwrite target values for equal keys.
                source.ToList().ForEach(kvp => target[kvp.Key] = kvp.Value);
            }
            else
            {
                TValue oldValue;
                // On a key collision, block receives the key, the old target value and the new
                // source value. Example: target {a:1} and source {a:2, b:3} with a summing block
                // give {a:3, b:3}.
                source.ToList().ForEach(kvp => target[kvp.Key] = target.TryGetValue(kvp.Key, out oldValue) ? block(kvp.Key, oldValue, kvp.Value) : kvp.Value);
            }
            return target;
        }

        /// <summary>
        /// Merges the dictionary given as the second argument into the receiver (hsh), returning a new dictionary containing the merged values.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="hsh">The HSH.</param>
        /// <param name="other_hsh">The other_HSH.</param>
        /// <param name="block">The block.</param>
        public static IDictionary<TKey, TValue> Merge<TKey, TValue>(this IDictionary<TKey, TValue> hsh, IDictionary<TKey, TValue> other_hsh,
                                                              System.Func<TKey, TValue, TValue, TValue> block = null)
        {
            // Copies hsh first so it stays unchanged. The copy uses the default comparer, not the
            // comparer of hsh.
            return new Dictionary<TKey, TValue>(hsh).Update(other_hsh, block);
        }

        /// <summary>
        /// Yields a dictionary that contains the keys from <param name="source"/> with values that are the result of running each value through the <paramref name="block"/> function. 
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="source">The source.</param>
        /// <param name="block">The block.</param>
        /// <returns></returns>
        public static IDictionary<TKey, TResult> TransformValues<TKey, TValue, TResult>(this IDictionary<TKey, TValue> source, System.Func<TValue, TResult> block = null)
        {
            if (block == null)
            {
                // The null check is explicit even though the parameter is optional.
                throw Error.ArgumentNull("block");
            }
            // The result is a new collection, so source is not modified.
            IDictionary<TKey, TResult> result = new Collections.Hash<TKey, TResult>();
            source.Each(kvp => result[kvp.Key] = block(kvp.Value));
            return result;
        }

        /// <summary>
        /// Iterates through dictionary, passing in each value as the current item.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="source">The source.</param>
        /// <param name="action">The action.</param>
        public static void EachValue<TKey, TValue>(this IDictionary<TKey, TValue> source, System.Action<TValue> action)
        {
            source.Each((key, value) => action(value));
        }
    }
}
