/*
 * Accepts an input when the stored object's CompareTo against it returns zero.
 */
namespace MIRAVEL.Common.Rule.Condition.Comparable
{
    public class Equal<T> : ComparableConditionBase<T>  where T : System.IComparable
    {
        public Equal(T aCompareObject) 
            :   base(aCompareObject)
        {
        }

        protected override bool CheckCompareResult(int aCompareResult)
        {
            return aCompareResult == 0;
        }
    }
}
