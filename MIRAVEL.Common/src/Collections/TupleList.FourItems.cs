/*
 * List of four-item tuples with an Add that takes the four items directly, plus a helper that
 * projects each tuple of a two-item tuple list into a new result list.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class TupleList<T1, T2, T3, T4> : List<Tuple<T1, T2, T3, T4>>, ITupleList<T1, T2, T3, T4>
    {
        public void Add(T1 item1, T2 item2, T3 item3, T4 item4)
        {
            Add(new Tuple<T1, T2, T3, T4>(item1, item2, item3, item4));
        }

        public void ReverseInPlace()
        {
            // List.Reverse over the full range, which changes this list itself rather than
            // returning a reversed sequence.
            Reverse(0, Count);
        }
    }

    internal class TupleExtractor<T1, T2, TResult>
    {
        public IList<TResult> GetItem(ITupleList<T1, T2> aTupleList, GetItemFunc aGetItemFunc)
        {
            // Capacity is preset to the tuple count, and results keep the list's enumeration
            // order.
            IList<TResult> result = new List<TResult>(aTupleList.Count);
            foreach (Tuple<T1, T2> foundMatch in aTupleList)
            {
                result.Add(aGetItemFunc(foundMatch));
            }

            return result;
        }

        public delegate TResult GetItemFunc(Tuple<T1, T2> aTuple);
    }
}
