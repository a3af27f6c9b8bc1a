using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MIRAVEL.Common.Extensions
{
    /// <summary>
    /// Inside this namespace the name Enumerable refers to this class, not System.Linq.Enumerable.
    /// The LINQ calls below still bind as extension methods.
    /// </summary>
    public static class Enumerable
    {
        #region Random

        /// <summary>
        /// This generator is shared by calls to Sample that pass no Random. On .NET Framework a
        /// Random created per call is seeded from the clock, and calls close together can get the
        /// same sequence.
        /// </summary>
        static readonly Random DEFAULT = new Random();

        #endregion

        #region IsEmpty member

        /// <summary>
        /// Any() stops after the first element, so a lazy sequence is started but not run to the
        /// end.
        /// </summary>
        public static bool IsEmpty<TValue>(this System.Collections.Generic.IEnumerable<TValue> source)
        {
            return !source.Any();
        }

        public static bool IsEmpty(this IEnumerable source)
        {
            // The enumerator is advanced once, so for a lazy source its code runs up to the first
            // element.
            return !source.GetEnumerator().MoveNext();
        }

        #endregion

        #region Sample member

        /// <summary>
        /// The sequence is copied into a list first, so the whole source is enumerated on every
        /// call.
        /// </summary>
        public static T Sample<T>(this IEnumerable<T> values, Random random = null)
        {
            return Sample<T>(values.ToList(), random);
        }


        public static T Sample<T>(this IList<T> values, Random random = null)
        {
            random = random ?? DEFAULT;
            // Next(Count) returns 0..Count-1. For an empty list, Next(0) returns 0 and the indexer
            // throws ArgumentOutOfRangeException.
            return values[random.Next(values.Count)];
        }

        #endregion

        #region Times member

        /// <summary>
        /// void times(&amp;block)
        /// Calls block count times and nothing is returned.
        /// <code>
        /// count.times(block)
        /// </code>
        /// </summary>
        /// <param name="count"></param>
        /// <param name="block"></param>
        public static void Times(this Int32 count, System.Action block)
        {
            // A count of zero or less calls block no times.
            for (var i = 0; i < count; ++i)
                block();
        }

        /// <summary>
        /// void times(&amp;block)
        /// Calls block with the passed argument,from 0 to count-1 and nothing is returned.
        /// <code>
        /// count.times(block)
        /// </code>
        /// </summary>
        /// <param name="count"></param>
        /// <param name="block"></param>
        public static void Times(this Int32 count, System.Action<int> block)
        {
            for (var i = 0; i < count; ++i)
                block(i);
        }

        /// <summary>
        /// IEnumerable times(&amp;block)
        /// Creates an IEnumerable, with its length set to the call count, and memorizes the return value of block in the array.
        /// <code>
        /// count.times{ Random.value }
        /// </code>
        /// </summary>
        /// <param name="count"></param>
        /// <param name="block"></param>
        /// <returns></returns>
        public static IEnumerable<TResult> Times<TResult>(this Int32 count, System.Func<TResult> block)
        {
            // This is lazy: block runs only while the result is enumerated, and runs again on each
            // enumeration. Enumerating 3.Times(f) twice calls f six times.
            for (var i = 0; i < count; ++i)
                yield return block();
        }

        /// <summary>
        /// IEnumerable times(&amp;block)
        /// Creates an IEnumerable, with its length set to the call count, and memorizes the return value of block in the array.
        /// Call block with the passed argument, from 0 to count-1.
        /// <code>
        /// count.times{|i| Random.value(i) }
        /// </code>
        /// </summary>
        /// <param name="count"></param>
        /// <param name="block"></param>
        /// <returns></returns>
        public static IEnumerable<TResult> Times<TResult>(this Int32 count, System.Func<int, TResult> block)
        {
            for (var i = 0; i < count; ++i)
                yield return block(i);

        }

        #endregion

        #region Uniq member

        /// <summary>
        /// IEnumerable uniq
        /// Returns a collection with duplicate elements removed.
        /// (If an element is in returned collection with duplicates removed,
        /// it will not be included.)
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        /// <example><code>
        ///      [1, 2, 3, 3, 5].uniq  #=> [1, 2, 3, 5]
        /// </code></example>
        /// <seealso cref="IEnumerable&lt;T>.Distinct"/>
        public static IEnumerable<T> Uniq<T>(this IEnumerable<T> source)
        {
            // Distinct uses the default equality comparer and keeps the first occurrence of each
            // value, in source order.
            return source.Distinct();
        }

        /// <summary>
        /// ISet&lt;T> toSet

        /// Converts self to set, that is IEnumerable&lt;T> to ISet&lt;T>.
        /// The internal collection of the result set uses Generics.HashSet.
        /// </summary>
        /// <returns></returns>
        /// <seealso cref="System.Collections.Generic.IEnumerable&lt;T>"/>
        /// <seealso cref="System.Collections.Generic.HashSet&lt;T>"/>
        public static ISet<T> ToSet<T>(this IEnumerable<T> source)
        {
            // A null source is rejected at once. HashSet drops duplicates using the default
            // comparer.
            if (source == null) throw Error.ArgumentNull("source");
            return new HashSet<T>(source);
        }

        #endregion

        #region Each member

        /// <summary>
        /// IEnumerable each( &amp;block )
        /// Calls block with an IGrouping object group and the source is returned.
        /// <code>
        ///     { { 1,'a' },{ 2,'b' },{ 3,'c' }.GroupDictionary }.each{ | key, value | Console.WriteLine( key + " : " + value.join(", ")); }
        /// </code>
        /// <code>
        /// 1 : a
        /// 2 : b
        /// 3 : c
        /// </code>
        /// </summary>
        /// <param name="source"></param>
        /// <param name="action"></param>
        /// <see cref="System.Linq.IGrouping&lt;TKey,TValue>"/>
        /// <returns></returns>
        public static IEnumerable<IGrouping<TKey, TValue>> Each<TKey, TValue>(this IEnumerable<IGrouping<TKey, TValue>> source, Action<TKey, IEnumerable<TValue>> action)
        {
            // Returns the same source, so a lazy grouping sequence is evaluated again by whoever
            // enumerates the result.
            if (source == null) throw Error.ArgumentNull("source");
            if (action == null) throw Error.ArgumentNull("action");
            foreach (var g in source)
            {
                action(g.Key, g);
            }

            return source;
        }
        /// <summary>
        /// void each( &amp;block )
        /// Calls block with each element in the collection and nothing is returned.
        /// <code>
        ///     { "Alice" , "Bob" , "Carol" }.each{|name|  Console.WriteLine( name ) }
        /// </code>
        /// <code>
        ///       Alice
        ///       Bob
        ///       Carol
        /// </code>
        /// </summary>
        /// <param name="source"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static IEnumerable<T> Each<T>(this IEnumerable<T> source, Action<T> action)
        {
            if (source == null) throw Error.ArgumentNull("source");
            if (action == null) throw Error.ArgumentNull("action");
            foreach (var e in source)
            {
                action(e);
            }
            return default(IEnumerable<T>);
        }
        /// <summary>
        /// void each_with_index( &amp;block )
        /// Calls block with the passed argument from 0 to count-1.
        /// <code>
        ///     { "Alice" , "Bob" , "Carol" }.each_with_index{ |name, index|  Console.WriteLine( name + " : " + index ) }
        /// </code>
        /// <code>
        ///       Alice : 0
        ///       Bob : 1
        ///       Carol : 2
        /// </code>
        /// </summary>
        /// <param name="block"></param>
        /// <param name="array"></param>
        /// <returns></returns>
        public static IEnumerable<T> EachWithIndex<T>(this IEnumerable<T> source, Action<T, int> action)
        {
            if (source == null) throw Error.ArgumentNull("source");
            if (action == null) throw Error.ArgumentNull("action");
            // The index starts at 0 and increases by one for each element passed to action.
            int index = 0;
            foreach (var e in source)
            {
                action(e, index++);
            }
            return default(IEnumerable<T>);
        }

        public static IEnumerable Each(this IEnumerable source, Action<object> action)
        {
            if (source == null) throw Error.ArgumentNull("source");
            if (action == null) throw Error.ArgumentNull("action");
            foreach (var e in source)
            {
                action(e);
            }

            return null;
        }

        public static IEnumerable EachWithIndex(this IEnumerable source, Action<object, int> action)
        {
            if (source == null) throw Error.ArgumentNull("source");
            if (action == null) throw Error.ArgumentNull("action");
            int index = 0;
            foreach (var e in source)
            {
                action(e, index++);
            }

            return null;
        }

        /// <summary>
        /// void each_with_object( &amp;block )
        /// Iterates the given block for each element with an arbitrary object passed, and returns the initially passed object.
        /// <code>
        ///      { 1, 3, 5, 7, 9 }.each_with_object(new {
        ///      { Console.WriteLine( "Added Element=" +args ); }
        /// </code>
        /// <code>
        ///     Added Element=1
        ///     Added Element=3
        ///     Added Element=5
        ///     Added Element=7
        ///     Added Element=9
        /// </code>
        /// Result=1, 3, 5, 7, 9
        /// </summary>
        /// <param name="source"></param>
        /// <param name="memo"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static TResult EachWithObject<TValue, TResult>(this IEnumerable<TValue> source, TResult memo, Action<TValue, TResult> action)
        {
            // The same memo is passed to every call and then returned. If TResult is a value type,
            // each call gets a copy, so changes made inside action are lost and the seed comes
            // back unchanged.
            if (source == null) throw Error.ArgumentNull("source");
            if (action == null) throw Error.ArgumentNull("action");
            foreach (var e in source)
            {
                action(e, memo);
            }
            return memo;
        }

        /// <summary>
        /// void each
        /// Converts source to an IEnumerator method by considering source as an IEnumerable.
        /// Comparable to each in c#.Returns(IEnumerator&lt;T>).
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static IEnumerator<T> Each<T>(this IEnumerable<T> source)
        {
            // With no action, this only hands out the source's enumerator; the caller owns it and
            // must dispose it.
            return source.GetEnumerator();
        }

        #endregion

        #region InsertWhen member

        /// <summary>
        /// Yields the elements before the first one matching predicate, then value, then that
        /// element and the rest. Example: [1,3,5] with x =&gt; x &gt; 2 and value 9 gives 1,9,3,5.
        /// With no match, value goes at the end; an empty source yields only value. Because this is
        /// an iterator, the null checks run only on the first MoveNext.
        /// </summary>
        public static IEnumerable<T> InsertWhen<T>(this IEnumerable<T> source, Func<T, bool> predicate, T value)
        {
            if (source == null) throw Error.ArgumentNull("source");
            if (predicate == null) throw Error.ArgumentNull("predicate");

            var take = predicate.Invert();
            using (var e = source.GetEnumerator())
            {
                var pending = e.MoveNext();
                while (pending && take(e.Current))
                {
                    yield return e.Current;
                    pending = e.MoveNext();
                }

                yield return value;

                // The element that ended the loop has already been read, so it is emitted here
                // before the remaining elements.
                if (pending) yield return e.Current;
                while (e.MoveNext()) yield return e.Current;
            }
        }

        public static IEnumerable<T> InsertWhen<T>(this IEnumerable<T> source, Func<T, int, bool> predicate, T value)
        {
            if (source == null) throw Error.ArgumentNull("source");
            if (predicate == null) throw Error.ArgumentNull("predicate");
            // TakeWhile and SkipWhile each enumerate source, so it is read twice and must return
            // the same elements both times. The index given to predicate is the element's position
            // in source.
            return source.TakeWhile(predicate.Invert()).Concat(new[] { value }).Concat(source.SkipWhile(predicate.Invert()));
        }

        public static Func<T, bool> Invert<T>(this Func<T, bool> predicate)
        {
            if (predicate == null) throw Error.ArgumentNull("predicate");
            return a => !predicate(a);
        }

        public static Func<T, int, bool> Invert<T>(this Func<T, int, bool> predicate)
        {
            if (predicate == null) throw Error.ArgumentNull("predicate");
            return (a, i) => !predicate(a, i);
        }

        public static Func<TKey, TValue, bool> Invert<TKey, TValue>(this Func<TKey, TValue, bool> predicate)
        {
            if (predicate == null) throw Error.ArgumentNull("predicate");
            return (k, v) => !predicate(k, v);
        }

        /// <summary>
        /// Inserts value before the first element a for which value &gt;= a. A descending source
        /// stays in order: [9,5,1].Insert(5) gives 9,5,5,1. For an ascending source [1,5,9],
        /// Insert(4) puts the value first: 4,1,5,9.
        /// </summary>
        public static IEnumerable<T> Insert<T>(this IEnumerable<T> source, T value) where T : IComparable<T>
        {
            return source.InsertWhen(InsertComparator(value), value);
        }

        static Func<T, bool> InsertComparator<T>(T value) where T : IComparable<T>
        {
            return a => value.CompareTo(a) >= 0;
        }

        #endregion

        #region Join member
        /// <summary>
        /// string join( de limitter = "" )
        /// Connects a string created by converting each element of self to a string with limitter.Same as string.Join(" ", arrray) in c#.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="delimitter"></param>
        /// <returns></returns>
        /// <example><code>
        /// new string[] {"A","BC","DEF"}.join() #=> "ABCDEF"
        /// new string[] {"A","BC","DEF"}.join(", ") #=> "A, BC, DEF".
        /// </code></example>
        /// <seealso cref="string.Join"/>
        public static string Join<TValue>(this IEnumerable<TValue> source, string separator = "")
        {
            // string.Join writes null elements as empty strings.
            return string.Join(separator, source);
        }

        #endregion

        #region Select member

        /// <summary>
        /// IEnumerable&lt;T> map( &amp;block )
        /// Creates an array with the results of running the block once for every element.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="block"></param>
        /// <returns></returns>
        /// <example><code>
        /// new int[]{4,5,6}.map{|i| i*i} #=> new int[]{16,25,36}
        /// </code></example>
        public static IEnumerable<TResult> Map<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> block)
        {
            return source.Select(block);
        }

        #endregion

        #region Inject member

        /// <summary>
        /// TAccumulate inject( $initialize, &amp;block )
        /// Aggregates elements based on the initialized value
        /// and the structure of elements specified by block.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="seed"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        /// <example><code>
        /// new int[]{2,4,6}.inject(3, (result, i) => result*i) #=> 3*2*4*6 = 144
        /// </code></example>
        public static TAccumulate Inject<TSource, TAccumulate>(this IEnumerable<TSource> source, TAccumulate seed, Func<TAccumulate, TSource, TAccumulate> func)
        {
            return source.Aggregate<TSource, TAccumulate>(seed, func);
        }

        #endregion

        #region Find member

        /// <summary>
        /// T find( &amp;block )
        /// Returns the first element for which block is not false.Returns nil if no such element is found.
        /// To remove the default value nil, set first argument and return its element.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="func"></param>
        /// <param name="ifnone"></param>
        /// <returns></returns>
        public static TSource Find<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> func, Func<TSource> ifnone = null)
        {
            // A matched element that is null also leads to ifnone. For value types the result is
            // never null, so ifnone is never called, and default(TSource) is returned when nothing
            // matches.
            var result = source.FirstOrDefault(func);
            if (result != null || ifnone == null) return result;
            return ifnone();
        }

        /// <summary>
        /// IEnumerator find() 
        /// Returns a IEnumerator for self.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static IEnumerator<TSource> Find<TSource>(this IEnumerable<TSource> source)
        {
            return source.GetEnumerator();
        }

        #endregion

        #region Reject member


        /// <summary>
        /// IEnumerable&lt;T> reject( &amp;block )
        /// Returns the collection of all elements in self for which block is false.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public static IEnumerable<TSource> Reject<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> func)
        {
            // Invert throws ArgumentNullException at once for a null func, before anything is
            // enumerated.
            return source.Where(func.Invert());
        }

        #endregion

        #region Inspect member

        /// <summary>
        /// Return a detailed description of the object
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string Inspect<TSource>(this ICollection<TSource> source)
        {
            // An empty collection returns "[]" directly. Otherwise the elements are joined by a
            // comma with no space, each rendered by ObjectExtensions.Inspect.
            if (source.Count == 0)
                return "[]";

            return ExecRecursive<ICollection<TSource>, string>(InspectAry, source, 0);
        }

        static TResult ExecRecursive<TSource, TResult>(Func<TSource, TSource, int, TResult> callback, TSource source, int recur)
        {
            return callback(source, default(TSource), recur);
        }

        /// <summary>
        /// rubyish
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ary"></param>
        /// <param name="recur"></param>
        /// <returns></returns>
        static String InspectAry<TSource>(ICollection<TSource> ary, ICollection<TSource> dummy, Int32 recur)
        {
            if (recur != 0)
                return "[...]";

            var str = new StringBuilder("[");
            ary.EachWithIndex((TSource elem, Int32 i) =>
            {
                var s = ObjectExtensions.Inspect(elem);
                if (i > 0)
                {
                    str.Append(",");
                }
                str.Append(s);
            });
            str.Append("]");

            return str.ToString();
        }

        #endregion

        /// <summary>
        /// Chunks the specified source into chunks of the given chunksize.<br/>
        /// e.g. int[] {1,2,3,4,5,6}.Chunk(2) => IEnumerable[][1,2][3,4][5,6]
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="chunksize"></param>
        /// <returns></returns>
        public static System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<T>> Chunk<T>(this IEnumerable<T> source, Int32 chunksize)
        {
            // As in any iterator, this check runs only on the first MoveNext, not at the call.
            if (chunksize < 1)
                throw new Exception("Chunksize must be grater then 0");

            // Each pass restarts source through a longer Skip chain, so the source is enumerated
            // again for every chunk, and each chunk is itself lazy. The last chunk may be shorter:
            // six elements with size 4 give [1,2,3,4] and [5,6].
            while (source.Any())
            {
                yield return source.Take(chunksize);
                source = source.Skip(chunksize);
            }
        }
    }
}
