/*
 * Inclusive integer range whose ends default to -1, which IsValid rejects under its default
 * minimums of zero.
 */
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    public class IndexRange : IIndexRange
    {
        public int StartIndex { get; set; } = -1;

        public int EndIndex { get; set; } = -1;

        public IndexRange()
        {
        }

        public IndexRange(int aStartIndex, int aEndIndex)
        {
            StartIndex = aStartIndex;
            EndIndex = aEndIndex;
        }

        public bool IsInRange(int aIndex)
        {
            // Both ends are included: a range of 2..4 contains 2, 3 and 4.
            return aIndex >= StartIndex && aIndex <= EndIndex;
        }

        /// <summary>
        /// Examples with the default minimums: (-1,-1) is invalid, (3,3) is valid, and (5,2) is
        /// invalid because the end is below the start.
        /// </summary>
        public bool IsValid(int aMinValidStartIndex = 0, int aMinValidEndIndex = 0)
        {
            if (StartIndex < aMinValidStartIndex || EndIndex < aMinValidEndIndex)
            {
                return false;
            }
            if (EndIndex < StartIndex)
            {
                return false;
            }
            return true;
        }
    }
}
