using System;
using System.Collections;
using System.IO;
using System.Text;

namespace MIRAVEL.Common.Collections
{
    /// <summary>
    /// Static factory methods for direct iterators
    /// (see IDirectIterator for the definition of direct).
    /// Static methods just create an instance of the specific IDirectIterator.
    /// </summary>
    public abstract class Iter
    {
        /// <summary>
        /// Direct iterators read the source lazily, so they see the source as it is while
        /// iterating.
        /// </summary>
        public static IDirectIterator All(IEnumerable enumerable)
        {
            // Calls Reset on the source enumerator, which throws for enumerators that do not
            // support Reset, such as compiler-generated iterators.
            return new IterAll(enumerable);
        }

        public static IDirectIterator Filter(IEnumerable enumerable, Predicates.Predicate predFilter)
        {
            return new IterFilter(enumerable, predFilter);
        }

        public static IDirectIterator Join(params IEnumerable[] aenumerable)
        {
            return new IterJoin(aenumerable);
        }

        /// <summary>
        /// Same negative-start rule as IsoIter.Range.
        /// </summary>
        public static IDirectIterator Range(IEnumerable enumerable, int iIndex, int iCount)
        {
            return new IterRange(enumerable, iIndex, iCount);
        }

        /// <summary>
        /// Close sr when done.
        /// </summary>
        /// <param name="sr">A StreamReader.</param>
        /// <returns>An IDirectIterator.</returns>
        public static IDirectIterator LinesOf(StreamReader sr)
        {
            // The caller keeps ownership of sr and must close it.
            return new IterLinesOf(sr);
        }

        /// <summary>
        /// The file is closed when the end is reached.
        /// </summary>
        /// <param name="strFileName">The file name of the file to read.</param>
        /// <returns>An IDirectIterator.</returns>
        public static IDirectIterator LinesOf(string strFileName)
        {
            // The file is opened in the constructor, not on the first MoveNext.
            return new IterLinesOf(strFileName);
        }

        /// <summary>
        /// The file is closed when the end is reached.
        /// </summary>
        /// <param name="strFileName">The file name of the file to read.</param>
        /// <param name="enc">An Encoding object controlling how the file is read.</param>
        /// <returns>An IDirectIterator.</returns>
        public static IDirectIterator LinesOf(string strFileName, Encoding enc)
        {
            return new IterLinesOf(strFileName, enc);
        }

        public static IDirectIterator While(IEnumerable enumerable, Predicates.Predicate predWhile)
        {
            return new IterWhile(enumerable, predWhile);
        }

        /// <summary>
        /// Yields 0 to iTimes-1. Zero or a negative count yields nothing.
        /// </summary>
        public static IDirectIterator For(Int32 iTimes)
        {
            return new IterFor(iTimes);
        }

        /// <summary>
        /// The step is 1 or -1, chosen by the direction from iFrom to iTo; both ends are included.
        /// </summary>
        public static IDirectIterator For(Int32 iFrom, Int32 iTo)
        {
            return new IterFor(iFrom, iTo);
        }

        /// <summary>
        /// A step of 0 is replaced by 1 or -1 according to direction. A step pointing away from iTo
        /// yields nothing.
        /// </summary>
        public static IDirectIterator For(Int32 iFrom, Int32 iTo, Int32 iStep)
        {
            return new IterFor(iFrom, iTo, iStep);
        }
    }

    /// <summary>
    /// Shared state for direct iterators. The indices start at -1 and move one past the last
    /// element once the end is reached.
    /// </summary>
    internal abstract class IterDirectBase
    {
        protected IEnumerator _enumerator;
        protected Int32 _iCurrIndex;
        protected Int32 _iOrigIndex;
        protected bool _fAtEnd;

        public object Current
        {
            get { return _enumerator.Current;}
        }

        /// <summary>
        /// Current index of iteration.
        /// </summary>
        public Int32 CurrentIndex
        {
            get { return _iCurrIndex; }
        }

        /// <summary>
        /// Index as in original list/set/dict.
        /// </summary>
        public Int32 OriginalIndex
        {
            get
            {
                // For nested direct iterators, takes the innermost source's position.
                if (_enumerator is IDirectIterator)
                    return ((IDirectIterator)_enumerator).OriginalIndex;
                return _iOrigIndex;
            }
        }

        public IEnumerator GetEnumerator()
        {
            // The iterator is its own enumerator, so running two loops at once over one instance
            // interferes.
            return (IEnumerator) this;
        }
    }
}
