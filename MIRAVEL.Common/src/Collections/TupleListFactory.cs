/*
 * Creates empty tuple lists of two, three or four item types, each returned through its interface;
 * every call returns a new list.
 */
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class TupleListFactory : ITupleListFactory
    {
        public ITupleList<T1, T2> CreateTupleList<T1, T2>()
        {
            return new TupleList<T1, T2>();
        }

        public ITupleList<T1, T2, T3> CreateTupleList<T1, T2, T3>()
        {
            return new TupleList<T1, T2, T3>();
        }

        public ITupleList<T1, T2, T3, T4> CreateTupleList<T1, T2, T3, T4>()
        {
            return new TupleList<T1, T2, T3, T4>();
        }
    }
}
