/*
 * Creates the concrete range and pair types behind their interfaces. Each method passes its
 * arguments unchanged to the matching constructor.
 */
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class PairFactory : IPairFactory
    {
        #region IPairFactory Members

        /// <summary>
        /// Creates the range without checking it; a caller uses IsValid to test the ends.
        /// </summary>
        public IIndexRange CreateIndexRange(int aStartIndex, int aEndIndex)
        {
            return new IndexRange(aStartIndex, aEndIndex);
        }

        public IIntPair CreateIntPair(int aValue0, int aValue1)
        {
            return new IntPair(aValue0, aValue1);
        }

        public IDoublePair CreateDoublePair(double aValue0, double aValue1)
        {
            return new DoublePair(aValue0, aValue1);
        }

        public IStringPair CreateStringPair(string aValue0, string aValue1)
        {
            return new StringPair(aValue0, aValue1);
        }

        #endregion
    }
}
