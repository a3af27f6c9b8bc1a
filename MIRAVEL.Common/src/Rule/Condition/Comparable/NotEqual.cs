/*
 * Accepts any input whose CompareTo result against the stored object is not zero.
 */
namespace MIRAVEL.Common.Rule.Condition.Comparable
{
    public class NotEqual<T> : ComparableConditionBase<T>  where T : System.IComparable
    {
        public NotEqual(T aCompareObject) 
            :   base(aCompareObject)
        {
        }

        protected override bool CheckCompareResult(int aCompareResult)
        {
            return aCompareResult != 0;
        }
    }
}
