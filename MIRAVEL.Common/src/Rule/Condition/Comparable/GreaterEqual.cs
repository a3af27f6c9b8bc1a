/*
 * Accepts inputs at or above the stored object. For example, with 3 stored, the inputs 3 and 4
 * pass.
 */
namespace MIRAVEL.Common.Rule.Condition.Comparable
{
    public class GreaterEqual<T> : ComparableConditionBase<T>  where T : System.IComparable
    {
        public GreaterEqual(T aCompareObject) 
            :   base(aCompareObject)
        {
        }

        protected override bool CheckCompareResult(int aCompareResult)
        {
            return aCompareResult <= 0;
        }
    }
}
