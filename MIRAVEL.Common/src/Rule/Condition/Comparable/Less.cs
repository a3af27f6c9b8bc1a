/*
 * Accepts inputs below the stored object, because CompareTo is positive when the stored object is
 * larger.
 */
namespace MIRAVEL.Common.Rule.Condition.Comparable
{
    public class Less<T> : ComparableConditionBase<T>  where T : System.IComparable
    {
        public Less(T aCompareObject) 
            :   base(aCompareObject)
        {
        }

        protected override bool CheckCompareResult(int aCompareResult)
        {
            return aCompareResult > 0;
        }
    }
}
