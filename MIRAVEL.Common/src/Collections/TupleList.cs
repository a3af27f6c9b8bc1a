/*
 * Extends List with tuple element types, so pairs or triples can be added from their separate
 * items and the list can be reversed in place. The two-item list can also return its first or
 * second items as separate lists, by passing a selector lambda to TupleExtractor.
 */
using System;
using System.Collections.Generic;



namespace MIRAVEL.Common.Collections
{
    public class TupleList<T1, T2> : List<System.Tuple<T1, T2>>, Interface.Collections.ITupleList<T1, T2>
    {
        #region CTOR(s)
        public TupleList()
            : base()
        {
        }

        public TupleList(int aCapacity)
            : base(aCapacity)
        {
        }

        /// <summary>
        /// Copies the given sequence one tuple at a time, keeping its order; a null sequence throws
        /// when enumerated.
        /// </summary>
        public TupleList(IEnumerable<System.Tuple<T1, T2>> aTupleList)
        {
            foreach (System.Tuple<T1, T2> currentTuple in aTupleList)
            {
                base.Add(currentTuple);
            }
        }
        #endregion CTOR(s)

        #region Methods

        public void Add(T1 aItem1, T2 aItem2)
        {
            base.Add(new System.Tuple<T1, T2>(aItem1, aItem2));
        }

        /// <summary>
        /// Reverse(0, Count) flips the whole list in place; an empty list is left unchanged.
        /// </summary>
        public void ReverseInPlace()
        {
            this.Reverse(0, this.Count);
        }
        #endregion Methods

        #region TupleList Interface Implementation

        public IList<T1> GetListOfItem1()
        {
            var TupleExtractor = new TupleExtractor<T1, T2, T1>();
            // The lambda picks Item1 from each tuple; GetListOfItem2 does the same with Item2.
            return TupleExtractor.GetItem(this, (aTuple) => {
                return aTuple.Item1;
            });
        }

        public IList<T2> GetListOfItem2()
        {
            var TupleExtractor = new TupleExtractor<T1, T2, T2>();
            return TupleExtractor.GetItem(this, (aTuple) => {
                return aTuple.Item2;
            });
        }
        #endregion TupleList Interface Implementation
    }

    public class TupleList<T1, T2, T3> : List<Tuple<T1, T2, T3>>, Interface.Collections.ITupleList<T1, T2, T3>
    {
        #region CTOR(s)
        public TupleList()
        {
        }

        public TupleList(Tuple<T1, T2, T3>[] tupleList)
        {
            foreach (var tuple in tupleList)
            {
                Add(tuple);
            }
        }
        #endregion CTOR(s)

        #region Methods
        public void Add(T1 item1, T2 item2, T3 item3)
        {
            // This call resolves to List.Add with the built tuple, not back to this overload.
            Add(new Tuple<T1, T2, T3>(item1, item2, item3));
        }

        public void ReverseInPlace()
        {
            Reverse(0, Count);
        }
        #endregion Methods


    }
}
