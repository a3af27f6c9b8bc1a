/*
 * Pair of two strings, passed in order to the Pair base constructor as Value0 and Value1.
 */
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class StringPair : Pair<string, string>, IStringPair
    {
        public StringPair(string aValue0, string aValue1)
            : base(aValue0, aValue1)
        {
        }
    }
}
