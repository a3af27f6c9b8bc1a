/*
 * Extension methods for collections: emptiness checks for each collection type, lazy chunking,
 * bulk add, remove and retain, cloning, set casting and copying into a given array. Chunk checks
 * its arguments at once and then hands off to an iterator. That iterator shares one enumerator
 * with every chunk it yields, so chunks are meant to be read in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace MIRAVEL.Common.Collections
{
    public static class Enumerable
    {
        //IList
        public static bool IsEmpty(this IList source)
        {
            return source.Count == 0;
        }

        //ICollection
        public static bool IsEmpty(this ICollection source)
        {
            return source.Count == 0;
        }

        //IEnumerable
        public static bool IsEmpty(this IEnumerable source)
        {
            // Asks a fresh enumerator for one element. Returns true only when there is no first
            // element.
            return !source.GetEnumerator().MoveNext();
        }

        //List
        public static bool IsEmpty<TValue>(this List<TValue> source)
        {
            return source.Count == 0;
        }

        //IList
        public static bool IsEmpty<TValue>(this IList<TValue> source)
        {
            return source.Count == 0;
        }

        //ICollection
        public static bool IsEmpty<TValue>(this ICollection<TValue> source)
        {
            return source.Count == 0;
        }

        //IEnumerable
        public static bool IsEmpty<TValue>(this IEnumerable<TValue> source)
        {
            return !source.Any();
        }

        /// <summary>
        /// Kept separate from the iterator so that a null source or a size of zero or less throws
        /// at the call, not on first enumeration.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Chunk<T>(this IEnumerable<T> aSource, int aChunkSize)
        {
            if (aSource == null)
            {
                throw new ArgumentNullException(nameof(aSource));
            }
            if (aChunkSize <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(aChunkSize), "Chunk Größe muss größer 0 sein");
            }

            return aSource.ChunkInternal(aChunkSize);
        }

        /// <summary>
        /// Each chunk advances the same enumerator. With items 1..5 and size 2 this gives [1,2],
        /// [3,4], [5]. A chunk that is skipped unread advances the source by only one element, so
        /// the next chunk starts one item later.
        /// </summary>
        private static IEnumerable<IEnumerable<T>> ChunkInternal<T>(this IEnumerable<T> aSource, int aChunkSize)
        {
            using (var enumerator = aSource.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    yield return ChunkSequence<T>(enumerator, aChunkSize);
                }
        }

        private static IEnumerable<T> ChunkSequence<T>(IEnumerator<T> aEnumerator, int aChunkSize)
        {
            var count = 0;
            // ++count is tested before MoveNext, so a full chunk stops without taking the next
            // item. That item is left for the outer MoveNext to start the next chunk.
            do
            {
                // Precondition: aEnumerator.Current is valid to read
                yield return aEnumerator.Current;
            }
            while (++count < aChunkSize && aEnumerator.MoveNext());
        }

        /// <summary>
        /// Adds every value in order and returns true in every case, even for an empty sequence.
        /// </summary>
        public static bool AddAll<TValue>(this ICollection<TValue> source, IEnumerable<TValue> values)
        {
            foreach (var t in values)
            {
                source.Add(t);
            }
            return true;
        }

        public static bool RemoveAll<TValue>(this ICollection<TValue> source, IEnumerable<TValue> values)
        {
            // Each value is passed once to source.Remove. The result is true if any of those calls
            // removed something.
            var modified = false;
            foreach (var value in values)
            {
                modified |= source.Remove(value);
            }
            return modified;
        }

        /// <summary>
        /// Removes the items of first that are not found in second, every copy of them. first is
        /// copied with ToList so it can be changed inside the loop.
        /// </summary>
        public static bool RetainAll<TSource>(this ICollection<TSource> first, IEnumerable<TSource> second,
            IEqualityComparer<TSource> comparer = null)
        {
            // Example: first [1,2,2,3] and second [2] remove 1 and 3, keep both 2s and return
            // true. A null comparer makes the HashSet use default equality.
            var modified = false;
            var set = new HashSet<TSource>(comparer);
            foreach (var sourceItem in second)
            {
                set.Add(sourceItem);
            }
            foreach (var firstItem in first.ToList())
            {
                if (set.Contains(firstItem))
                {
                    continue;
                }
                modified |= first.Remove(firstItem);
            }
            return modified;
        }

        public static IList<T> Clone<T>(this IList<T> listToClone) where T : ICloneable
        {
            // Builds a new List of clones. A Clone result that is not a T throws
            // InvalidCastException.
            return listToClone.Select(item => (T)item.Clone()).ToList();
        }

        public static ISet<TResult> Cast<TResult, TSource>(this ISet<TSource> source) where TResult : TSource
        {
            // An input that is already an ISet<TResult> is returned as the same instance, not
            // copied. A null source fails this type test and reaches the null check below.
            if (source is ISet<TResult> typedSet)
            {
                return typedSet;
            }
            if (source == null)
            {
                throw Error.ArgumentNull("source");
            }
            return new HashSet<TResult>(CastIterator<TResult>(source));
        }

        /// <summary>
        /// The typed foreach casts each element as it is read, so a mismatch throws
        /// InvalidCastException only during enumeration.
        /// </summary>
        private static IEnumerable<TResult> CastIterator<TResult>(IEnumerable source)
        {
            foreach (TResult result in source)
                yield return result;
        }

        /// <summary>
        ///     Copies the contents of the sequence to an array.
        /// </summary>
        /// <param name="source">source</param>
        /// <param name="target">The array to which to copy the list.</param>
        /// <returns>target</returns>
        /// <exception cref="System.ArgumentNullException">If the target is null</exception>
        [SecuritySafeCritical]
        public static T[] ToArray<T>(this IList source, T[] target)
        {
            // Copies source.Count elements into target from index 0 and leaves any further target
            // slots unchanged. A target shorter than the source makes Array.Copy throw
            // ArgumentException, and elements that are not T throw InvalidCastException from Cast.
            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }
            //Copy will fail if array indexes are out of bounds
            Array.Copy(source.Cast<T>().ToArray(), 0, target, 0, source.Count);
            return target;
        }
    }
}
