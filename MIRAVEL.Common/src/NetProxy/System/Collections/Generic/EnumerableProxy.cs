/*
 * Wraps LINQ operators in instance methods behind an interface; each method forwards to the
 * matching System.Linq call.
 */
using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MIRAVEL.Common.NetProxy.System.Collections.Generic
{
  public class EnumerableProxy : IEnumerableProxy
  {
    public T FirstOrDefault<T>(IEnumerable<T> aEnumerable, Expression<global::System.Func<T, bool>> aPredicate)
    {
      // The expression tree is compiled to a new delegate on each call.
      return aEnumerable.FirstOrDefault(aPredicate.Compile());
    }

    public T FirstOrDefaultParallel<T>(IEnumerable<T> aEnumerable, Expression<global::System.Func<T, bool>> aPredicate)
    {
      // Runs the search with PLINQ, so the predicate may be called concurrently on several
      // threads.
      return aEnumerable.AsParallel().FirstOrDefault(aPredicate.Compile());
    }

    public IEnumerable<T> Reverse<T>(IEnumerable<T> aEnumerable)
    {
      // Reverse is deferred, but it buffers the whole source once enumeration starts.
      return aEnumerable.Reverse();
    }

    public IList<T> ToList<T>(IEnumerable<T> aEnumerable)
    {
      return aEnumerable.ToList();
    }

    public bool Any<T>(IEnumerable<T> aEnumerable)
    {
      return aEnumerable.Any();
    }

    public IEnumerable<TSource> Concat<TSource>(IEnumerable<TSource> aFirst, IEnumerable<TSource> aSecond)
    {
      return aFirst.Concat(aSecond);
    }

    public IEnumerable<TSource> Concat<TSource>(TSource aFirstElement, IEnumerable<TSource> aSecond)
    {
      // Puts the single element in front of the second sequence.
      return new[] {aFirstElement}.Concat(aSecond);
    }

    public bool Contains<T>(IEnumerable<T> aEnumerable, T aElement)
    {
      return aEnumerable.Contains(aElement);
    }

    public T First<T>(IEnumerable<T> aEnumerable)
    {
      return aEnumerable.First();
    }

    public T Last<T>(IEnumerable<T> aEnumerable)
    {
      return aEnumerable.Last();
    }

    public IEnumerable<TResult> Select<T, TResult>(IEnumerable<T> aEnumerable, global::System.Func<T, TResult> aSelectFunc)
    {
      return aEnumerable.Select(aSelectFunc);
    }

    public IEnumerable<T> Except<T>(IEnumerable<T> aEnumerable, IEnumerable<T> aElementsToRemove)
    {
      // Except has set semantics, so the result also drops duplicates: {1, 1, 2} except {2} yields
      // {1}.
      return aEnumerable.Except(aElementsToRemove);
    }

    public IEnumerable<T> Except<T>(IEnumerable<T> aEnumerable, T aElementToRemove)
    {
      return Except(aEnumerable, new[] { aElementToRemove });
    }

    public IEnumerable<TResult> Cast<T, TResult>(IEnumerable<T> aEnumerable)
    {
      // The cast is deferred: an element of the wrong type throws InvalidCastException only when
      // enumeration reaches it.
      return aEnumerable.Cast<TResult>();
    }

    public T[] ToArray<T>(IEnumerable<T> aEnumerable)
    {
      // An array source is returned as it is, not copied, so changing the result changes the
      // source.
      return aEnumerable as T[] ?? aEnumerable.ToArray();
    }

    public int Count<T>(IEnumerable<T> aEnumerable)
    {
      return aEnumerable.Count();
    }

    public T ElementAt<T>(IEnumerable<T> aEnumerable, int aIndex)
    {
      return aEnumerable.ElementAt(aIndex);
    }

    public IOrderedEnumerable<T> Sort<T>(IEnumerable<T> aEnumerable) where T : global::System.IComparable
    {
      // Sorts ascending by each element's own comparison; the sort is stable and deferred.
      return aEnumerable.OrderBy(s => s);
    }
  }
}
