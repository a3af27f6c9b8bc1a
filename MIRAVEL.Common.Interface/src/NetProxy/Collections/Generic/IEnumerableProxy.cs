/*
 * Declares LINQ-style sequence operations as instance methods, so callers use an interface instead
 * of the static Enumerable extensions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MIRAVEL.Common.Interface.NetProxy.Collections.Generic {
	public interface IEnumerableProxy {
		#region method + property declarations
		/// <summary>
		/// The predicate is an Expression, not a Func, so an implementation must compile or inspect
		/// the expression tree before it can test in-memory elements.
		/// </summary>
		T FirstOrDefault<T>(IEnumerable<T> aEnumerable, Expression<Func<T, bool>> aPredicate);

		T FirstOrDefaultParallel<T>(IEnumerable<T> aEnumerable, Expression<Func<T, bool>> aPredicate);

		IEnumerable<T> Reverse<T>(IEnumerable<T> aEnumerable);

		IList<T> ToList<T>(IEnumerable<T> aEnumerable);

		bool Any<T>(IEnumerable<T> aEnumerable);

		IEnumerable<TSource> Concat<TSource>(IEnumerable<TSource> aFirst, IEnumerable<TSource> aSecond);

		IEnumerable<TSource> Concat<TSource>(TSource aFirstElement, IEnumerable<TSource> aSecond);

		bool Contains<T>(IEnumerable<T> aEnumerable, T aElement);

		T First<T>(IEnumerable<T> aEnumerable);

		T Last<T>(IEnumerable<T> aEnumerable);

		IEnumerable<TResult> Select<T, TResult>(IEnumerable<T> aEnumerable, Func<T, TResult> aSelectFunc);

		IEnumerable<T> Except<T>(IEnumerable<T> aEnumerable, IEnumerable<T> aElementsToRemove);

		IEnumerable<T> Except<T>(IEnumerable<T> aEnumerable, T aElementToRemove);

		/// <summary>
		/// TResult cannot be inferred from the arguments, so callers must give both type arguments
		/// explicitly.
		/// </summary>
		IEnumerable<TResult> Cast<T, TResult>(IEnumerable<T> aEnumerable);

		T[] ToArray<T>(IEnumerable<T> aEnumerable);

		int Count<T>(IEnumerable<T> aEnumerable);

		T ElementAt<T>(IEnumerable<T> aEnumerable, int aIndex);

		/// <summary>
		/// Needs the non-generic IComparable, and returns IOrderedEnumerable so further ordering
		/// can be chained.
		/// </summary>
		IOrderedEnumerable<T> Sort<T>(IEnumerable<T> aEnumerable) where T : IComparable;
		#endregion
	}
}
