namespace MIRAVEL.Common
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  /// <summary>
  /// Static Class Batch
  /// </summary>
  public static class Batch
  {

    /// <summary>
    /// Splits the list execute and return list.
    /// </summary>
    /// <typeparam name="TOut">The type of the out.</typeparam>
    /// <typeparam name="TList">The type of the list.</typeparam>
    /// <param name="aFunc">The function.</param>
    /// <param name="aList">A list.</param>
    /// <param name="aSplitSize">Size of the split.</param>
    public static IEnumerable<TOut> SplitListExecuteAndReturnList<TOut, TList>(Func<IList<TList>, IEnumerable<TOut>> aFunc, IEnumerable<TList> aList, Int32 aSplitSize = 1000)
    {
      return ExecuteListBatchInternal<TOut, TList>(aFunc, aList, aSplitSize);
    }

    /// <summary>
    /// Splits the list execute and return value.
    /// </summary>
    /// <typeparam name="TOut">The type of the out.</typeparam>
    /// <typeparam name="TList">The type of the list.</typeparam>
    /// <param name="aFunc">The function.</param>
    /// <param name="aList">A list.</param>
    /// <param name="aSplitSize">Size of the split.</param>
    public static IEnumerable<TOut> SplitListExecuteAndReturnValue<TOut, TList>(Func<IList<TList>, TOut> aFunc, IEnumerable<TList> aList, Int32 aSplitSize = 1000)
    {
      return ExecuteListBatchInternal<TOut, TList>(aFunc, aList, aSplitSize);
    }

    /// <summary>
    /// Splits the list execute and return list.
    /// </summary>
    /// <typeparam name="TOut">The type of the out.</typeparam>
    /// <typeparam name="TList">The type of the list.</typeparam>
    /// <typeparam name="TParam1">The type of the param1.</typeparam>
    /// <param name="aFunc">The function.</param>
    /// <param name="aList">A list.</param>
    /// <param name="aParam1">The a parameter1.</param>
    /// <param name="aSplitSize">Size of the split.</param>
    public static IEnumerable<TOut> SplitListExecuteAndReturnList<TOut, TList, TParam1>(Func<IList<TList>, TParam1, IEnumerable<TOut>> aFunc, IEnumerable<TList> aList, TParam1 aParam1, Int32 aSplitSize = 1000)
    {
      return ExecuteListBatchInternal<TOut, TList>(a => aFunc(a, aParam1), aList, aSplitSize);
    }

    /// <summary>
    /// Splits the list execute and return list.
    /// </summary>
    /// <typeparam name="TOut">The type of the out.</typeparam>
    /// <typeparam name="TList">The type of the list.</typeparam>
    /// <typeparam name="TParam1">The type of the param1.</typeparam>
    /// <typeparam name="TParam2">The type of the param2.</typeparam>
    /// <param name="aFunc">The function.</param>
    /// <param name="aList">A list.</param>
    /// <param name="aParam1">The a parameter1.</param>
    /// <param name="aParam2">The a parameter2.</param>
    /// <param name="aSplitSize">Size of the split.</param>
    public static IEnumerable<TOut> SplitListExecuteAndReturnList<TOut, TList, TParam1, TParam2>(Func<IList<TList>, TParam1, TParam2, IEnumerable<TOut>> aFunc, IEnumerable<TList> aList, TParam1 aParam1, TParam2 aParam2, Int32 aSplitSize = 1000)
    {
      return ExecuteListBatchInternal<TOut, TList>(a => aFunc(a, aParam1, aParam2), aList, aSplitSize);
    }

    /// <summary>
    /// Splits the list execute and return list.
    /// </summary>
    /// <typeparam name="TOut">The type of the out.</typeparam>
    /// <typeparam name="TList">The type of the list.</typeparam>
    /// <typeparam name="TParam1">The type of the param1.</typeparam>
    /// <typeparam name="TParam2">The type of the param2.</typeparam>
    /// <typeparam name="TParam3">The type of the param3.</typeparam>
    /// <param name="aFunc">The function.</param>
    /// <param name="aList">A list.</param>
    /// <param name="aParam1">The a parameter1.</param>
    /// <param name="aParam2">The a parameter2.</param>
    /// <param name="aParam3">The a parameter3.</param>
    /// <param name="aSplitSize">Size of the split.</param>
    public static IEnumerable<TOut> SplitListExecuteAndReturnList<TOut, TList, TParam1, TParam2, TParam3>(Func<IList<TList>, TParam1, TParam2, TParam3, IEnumerable<TOut>> aFunc, IEnumerable<TList> aList, TParam1 aParam1, TParam2 aParam2, TParam3 aParam3, Int32 aSplitSize = 1000)
    {
      return ExecuteListBatchInternal<TOut, TList>(a => aFunc(a, aParam1, aParam2, aParam3), aList, aSplitSize);
    }

    /// <summary>
    /// Executes the list batch internal.
    /// </summary>
    /// <typeparam name="TOut">The type of the out.</typeparam>
    /// <typeparam name="TList">The type of the list.</typeparam>
    /// <param name="aFunc">The function.</param>
    /// <param name="aList">A list.</param>
    /// <param name="aSplitSize">Size of the split.</param>
    /// <returns>IEnumerable</returns>
    private static IEnumerable<TOut> ExecuteListBatchInternal<TOut, TList>(Func<IList<TList>, IEnumerable<TOut>> aFunc, IEnumerable<TList> aList, Int32 aSplitSize = 1000)
    {
      // A null list is not batched; aFunc is called once with null and its result is returned
      // unchanged.
      if(aList == null) return aFunc(null);

      // Materialised once so the repeated Skip and Take do not re-enumerate a lazy source.
      var aref = aList as TList[] ?? aList.ToArray();
      var rlist = new List<TOut>();

      IList<TList> l;
      Int32 i = 0;

      do
      {
        // aSplitSize must be positive; with zero Take returns nothing, so aFunc never runs and the
        // result is empty.
        l = aref.Skip(i * aSplitSize).Take(aSplitSize).ToList<TList>();
        if(l.Any())
        {
          rlist.AddRange(aFunc(l));
          i++;
        }
      } while(l.Any());

      // If the first result implements IMergeBatchResult, that item merges the whole list; the
      // other items are assumed to be of the same kind.
      if(rlist.Any() && rlist.First() is IMergeBatchResult)
      {
        return rlist.Cast<IMergeBatchResult>().First().MergeBatchResult(rlist);
      }

      return rlist;
    }

    /// <summary>
    /// Executes the list batch internal.
    /// </summary>
    /// <typeparam name="TOut">The type of the out.</typeparam>
    /// <typeparam name="TList">The type of the list.</typeparam>
    /// <param name="aFunc">The function.</param>
    /// <param name="aList">A list.</param>
    /// <param name="aSplitSize">Size of the split.</param>
    /// <returns>IEnumerable</returns>
    private static IEnumerable<TOut> ExecuteListBatchInternal<TOut, TList>(Func<IList<TList>, TOut> aFunc, IEnumerable<TList> aList, Int32 aSplitSize = 1000)
    {
      var rlist = new List<TOut>();

      Int32 i = 0;
      IList<TList> l;
      // Unlike the list variant, a null aList is not handled here and fails on ToArray.
      var aref = aList as TList[] ?? aList.ToArray();
      do
      {
        l = aref.Skip(i * aSplitSize).Take(aSplitSize).ToList<TList>();
        if(l.Any())
        {
          rlist.Add(aFunc(l));
          i++;
        }
      } while(l.Any());

      if(rlist.Any() && rlist.First() is IMergeBatchResult)
      {
        return rlist.Cast<IMergeBatchResult>().First().MergeBatchResult(rlist);
      }

      return rlist;
    }
  }
}
