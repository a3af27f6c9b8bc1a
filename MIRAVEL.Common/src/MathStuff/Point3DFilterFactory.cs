/*
 * Creates IPoint3DFilter instances: distance filters measured from the first point or, through the
 * reverse decorator, from the last point, and filters bounded by an index.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff
{
    public class Point3DFilterFactory : IPoint3DFilterFactory
    {

        public IPoint3DFilter CreateDistanceFilter(ICondition<double> aSummedDistanceCondition)
        {
            return new Point3DDistanceFilter(aSummedDistanceCondition);
        }

        /// <summary>
        /// Wraps a plain distance filter so the running distance is summed from the last point
        /// backwards, while the output keeps forward order.
        /// </summary>
        public IPoint3DFilter CreateDistanceFilterReverse(ICondition<double> aSummedDistanceCondition)
        {
            return new Point3DFilterReverseDecorator(CreateDistanceFilter(aSummedDistanceCondition));
        }

        public IPoint3DFilter CreateLessOrEqualIndexFilter(int aIndex)
        {
            return new Point3DLessOrEqualIndexFilter(aIndex);
        }

        public IPoint3DFilter CreateGreaterOrEqualIndexFilter(int aIndex)
        {
            return new Point3DGreaterOrEqualIndexFilter(aIndex);
        }
    }
}
