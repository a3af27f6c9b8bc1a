/*
 * Accepts inputs at or below the stored object. For example, with 3 stored, 2 and 3 pass and 4
 * fails.
 */
namespace MIRAVEL.Common.Rule.Condition.Comparable
{
    public class LessEqual<T> : ComparableConditionBase<T>  where T : System.IComparable
    {
        public LessEqual(T aCompareObject) 
            :   base(aCompareObject)
        {
        }

        protected override bool CheckCompareResult(int aCompareResult)
        {
            return aCompareResult >= 0;
        }
    }
}
