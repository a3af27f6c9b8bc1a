/*
 * Accepts inputs above the stored object, because CompareTo is negative when the stored object is
 * smaller than the input.
 */
namespace MIRAVEL.Common.Rule.Condition.Comparable
{
    public class Greater<T> : ComparableConditionBase<T>  where T : System.IComparable
    {
        public Greater(T aCompareObject) 
            :   base(aCompareObject)
        {
        }

        protected override bool CheckCompareResult(int aCompareResult)
        {
            return aCompareResult < 0;
        }
    }
}
