using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Contains methods for creating different implementations of <see cref="IPointSegmentIndexByDistance"/>.
    /// </summary>
    public interface IPointSegmentIndexByDistanceFactory
    {
        /// <summary>
        /// Creates an <see cref="IPointSegmentIndexByDistance"/> instance.
        /// </summary>
        /// <param name="aConditionReturnsNegativeOne">A condition determining if the value -1 is returned as segment index.</param>
        /// <param name="aPoint3DArithmeticHelper">Provides methods for 3 dimensional calculations.</param>
        IPointSegmentIndexByDistance Create(ICondition<double> aConditionReturnsNegativeOne, IPoint3DArithmeticHelper aPoint3DArithmeticHelper);
    }
}
