/*
 * Creates one comparison condition per relation, each holding aCompareObject and testing an input
 * against it. The names read from the input's side: CreateGreater accepts inputs greater than
 * aCompareObject, and CreateLessEqual accepts inputs at or below it. Each call returns a new
 * instance.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;

namespace MIRAVEL.Common.Rule.Condition.Comparable
{
    public class ComparableConditionFactory :
        IComparableConditionFactory
    {
        /// <summary>
        /// Equality here means CompareTo returns zero, which need not match Equals.
        /// </summary>
        public ICondition<T> CreateEqual<T>(T aCompareObject)
            where T : System.IComparable
        {
            return new Equal<T>(aCompareObject);
        }

        public ICondition<T> CreateLess<T>(T aCompareObject)
            where T : System.IComparable
        {
            return new Less<T>(aCompareObject);
        }

        public ICondition<T> CreateLessEqual<T>(T aCompareObject)
            where T : System.IComparable
        {
            return new LessEqual<T>(aCompareObject);
        }

        public ICondition<T> CreateGreater<T>(T aCompareObject)
            where T : System.IComparable
        {
            return new Greater<T>(aCompareObject);
        }

        /// <summary>
        /// For example, CreateGreaterEqual(0.5) accepts 0.5 and 0.7 and rejects 0.3.
        /// </summary>
        public ICondition<T> CreateGreaterEqual<T>(T aCompareObject)
            where T : System.IComparable
        {
            return new GreaterEqual<T>(aCompareObject);
        }

        public ICondition<T> CreateNotEqual<T>(T aCompareObject)
            where T : System.IComparable
        {
            return new NotEqual<T>(aCompareObject);
        }
    }
}
