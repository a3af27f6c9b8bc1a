/*
 * Pair of two ints, passed in order to the Pair base constructor.
 */
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class IntPair : Pair<int, int>, IIntPair
    {
        public IntPair(int aValue0, int aValue1)
            : base(aValue0, aValue1)
        {
        }
    }
}
