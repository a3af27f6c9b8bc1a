using MIRAVEL.Common.Interface.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MIRAVEL.Common.Collections
{
    /// <summary>
    /// Static factory methods for 'isolated' iterators.
    /// (see IIsolatedIterator for the definition of isolated)
    /// The static methods just create an instance of the specific IIsolatedIterator.
    /// Each call to a static method generates a new temp ArrayList local buffer in memory.
    /// </summary>
    public abstract class IsoIter
    {
        /// <summary>
        /// Randomize the isolated list.
        /// </summary>
        /// <param name="enumerable">An IEnumerable</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator Shuffle(IEnumerable enumerable)
        {
            // Every factory below copies the source into its own buffer before returning, so later
            // changes to the source are not seen.
            return new IsoIterShuffle(enumerable);
        }

        /// <summary>
        /// Sort all entries in the enumerable isolated using Comparer.Default.
        /// </summary>
        /// <param name="enumerable">An IEnumerable.</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator Sort(IEnumerable enumerable)
        {
            // Uses Comparer.Default, so elements must implement IComparable or compare equal only
            // to null.
            return new IsoIterSort(enumerable);
        }

        /// <summary>
        /// Sort all entries in the enumerable isolated using given IComparer.
        /// </summary>
        /// <param name="enumerable">An enumerable.</param>
        /// <param name="comparer">An object that implements IComparer.</param>
        /// <returns>An object that implements IIsolatedIterator.</returns>
        public static IIsolatedIterator Sort(IEnumerable enumerable, IComparer comparer)
        {
            return new IsoIterSort(enumerable, comparer);
        }

        /// <summary>
        /// Sort all keys in the dictionary isolated with Comparer.Default on the respective values.
        /// </summary>
        /// <param name="dict">An IDictionary.</param>
        /// <returns>An IIsoIterator on the sorted keys.</returns>
        public static IIsolatedIterator SortDictValue(IDictionary dict)
        {
            // Sorts the dictionary's keys by their values; the result yields keys, not values.
            return new IsoIterSortDictValue(dict);
        }

        /// <summary>
        /// Sort all keys in the dictionary isolated with given IComparer on the respective values.
        /// </summary>
        /// <param name="dict">An IDictionary.</param>
        /// <param name="comparer">An object that implements IComparer.</param>
        /// <returns>An IIsoIterator on the sorted keys.</returns>
        public static IIsolatedIterator SortDictValue(IDictionary dict, IComparer comparer)
        {
            return new IsoIterSortDictValue(dict, comparer);
        }

        /// <summary>
        /// Sort all keys isolated with Comparer.Default on the values obtained by using
        /// those keys on the provided dictionary. Useful i.e. for sorting prefixes by their
        /// corresponding string lists.
        /// </summary>
        /// <param name="enumerableKeys">An enumerable, i.e. IDictionary.Keys, or an array of strings.</param>
        /// <param name="dict">An IDictionary.</param>
        /// <returns>An IIsoIterator on the sorted keys.</returns>
        public static IIsolatedIterator SortDictValue(IEnumerable enumerableKeys,
                                                      IDictionary dict)
        {
            // Every key must be present in dict; DictValueComparer looks each one up while
            // sorting.
            return new IsoIterSortDictValue(enumerableKeys, dict);
        }

        /// <summary>
        /// Sort all keys isolated with given IComparer on the values obtained by using
        /// those keys on the provided dictionary. Useful i.e. for sorting prefixes by their
        /// corresponding string lists.
        /// </summary>
        /// <param name="enumerableKeys">An enumerable, i.e. IDictionary.Keys, or an array of strings.</param>
        /// <param name="dict">An IDictionary.</param>
        /// <param name="comparer">An object that implements IComparer.</param>
        /// <returns>An IIsoIterator on the sorted keys.</returns>
        public static IIsolatedIterator SortDictValue(IEnumerable enumerableKeys,
                                                      IDictionary dict,
                                                      IComparer comparer)
        {
            return new IsoIterSortDictValue(enumerableKeys, dict, comparer);
        }

        /// <summary>
        /// Reverse the order of all entries in the enumerable isolated.
        /// </summary>
        /// <param name="enumerable">An enumerable.</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator Reverse(IEnumerable enumerable)
        {
            // Copies the source first, then reverses the copy; the source itself is never
            // reordered.
            return new IsoIterReverse(enumerable);
        }

        /// <summary>
        /// Remove the given number of entries at the start and at the end of the
        /// enumerable isolated. If nothing is left, the result is empty.
        /// </summary>
        /// <param name="enumerable">An enumerable.</param>
        /// <param name="iTrimAtStart">Skip so many values at start of collection.</param>
        /// <param name="iTrimAtEnd">Skip so many values at end of collection.</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator Trim(IEnumerable enumerable, int iTrimAtStart, int iTrimAtEnd)
        {
            // Negative trim counts are treated as zero. If the two counts cover every element, the
            // result is empty.
            return new IsoIterTrim(enumerable, iTrimAtStart, iTrimAtEnd);
        }

        /// <summary>
        /// Simple copy of the given IEnumerable to an ArrayList giving
        /// back an IIsoIterator.
        /// </summary>
        /// <param name="enumerable">An enumerable.</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator All(IEnumerable enumerable)
        {
            // Passing another IsoIterAll copies its buffer.
            return new IsoIterAll(enumerable);
        }

        /// <summary>
        /// Filter all elements from the given enumerable for which the predicate
        /// predFilter is true. Isolated in memory, i.e. unmodified filter result
        /// is kept separately in memory. Provide null as predicate function to keep
        /// everything.
        /// </summary>
        /// <param name="enumerable">An enumerable.</param>
        /// <param name="predFilter">A predicate which takes an item and gives back
        ///  a bool value to determine whether to keep this item (true) or not.</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator Filter(IEnumerable enumerable, Predicates.Predicate predFilter)
        {
            // A null predicate keeps every element.
            return new IsoIterFilter(enumerable, predFilter);
        }

        /// <summary>
        ///  Join enumerables to one enumerable. Isolated.
        /// </summary>
        /// <param name="aenumerable">An array of enumerator objects.</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator Join(params IEnumerable[] aenumerable)
        {
            // Elements follow the order of the arguments, then the order within each enumerable.
            return new IsoIterJoin(aenumerable);
        }

        /// <summary>
        /// Close sr when done. Strings are read isolated.
        /// </summary>
        /// <param name="sr">A StreamReader.</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator LinesOf(StreamReader sr)
        {
            // Reads every line at construction. The reader is left open, so the caller must close
            // it.
            return new IsoIterLinesOf(sr);
        }

        /// <summary>
        /// Strings are read isolated.
        /// </summary>
        /// <param name="strFileName">The file name of the file to read.</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator LinesOf(string strFileName)
        {
            // Reads the whole file at construction and closes it after the last line.
            return new IsoIterLinesOf(strFileName);
        }

        /// <summary>
        /// Strings are read isolated.
        /// </summary>
        /// <param name="strFileName">The file name of the file to read.</param>
        /// <param name="enc">An Encoding object controlling how the file is read.</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator LinesOf(string strFileName, Encoding enc)
        {
            return new IsoIterLinesOf(strFileName, enc);
        }

        /// <summary>
        /// Select an area in the enumerable isolated. If the enumerable is not
        /// big enough, the count is truncated.
        /// </summary>
        /// <param name="enumerable">An enumerable.</param>
        /// <param name="iIndex">Start position.</param>
        /// <param name="iCount">Number of elements to return.</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator Range(IEnumerable enumerable, int iIndex, int iCount)
        {
            // A negative start shortens the count by that amount. For example, start -2 with count
            // 5 selects indices 0 to 2. A count that runs past the end is cut to the remaining
            // items.
            return new IsoIterRange(enumerable, iIndex, iCount);
        }

        /// <summary>
        /// Limit the enumerable to the range where predWhile is true; as soon
        /// as one item fails all others are skipped.
        /// </summary>
        /// <param name="enumerable">An enumerable.</param>
        /// <param name="predWhile">A predicate which tests the result (true=ok).</param>
        /// <returns>An IIsolatedIterator.</returns>
        public static IIsolatedIterator While(IEnumerable enumerable, Predicates.Predicate predWhile)
        {
            // Stops at the first element that fails predWhile; later elements that would pass are
            // dropped too. A null predicate keeps everything.
            return new IsoIterWhile(enumerable, predWhile);
        }
    }
}
