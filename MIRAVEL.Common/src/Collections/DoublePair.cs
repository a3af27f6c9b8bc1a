/*
 * Pair of two doubles, passed in order to the Pair base constructor as Value0 and Value1.
 */
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class DoublePair : Pair<double, double>, IDoublePair
    {
        public DoublePair(double aValue0, double aValue1)
            : base(aValue0, aValue1)
        {
        }
    }
}
