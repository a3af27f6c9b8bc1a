using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    /// <summary>
    /// MIRAVEL.Common.MathStuff.Algebra.LineProjectionCreator
    /// creates a projection line along the direction of the points in the list
    /// in this order the projection is done: first point is filtered, because
    /// of its unimportance: than for every next point: this is filtered if needed
    /// if not, the connection from the last point realized, creates the line
    /// direction: the next point added to the condition consides of direction vectors 
    /// different to avg vector, or first of them, if no avg possible because of the condition
    /// </summary>
    /// <clsguid>{943F80B4-D441-4118-93FA-99DE6A034E3D}</clsguid>
    public class Line3DCreatorFront : Line3DCreatorBase, ILine3DCreator
    {
        #region construction and initialization

        /// <summary>
        /// LineProjectionCreator.LineProjectionCreator
        /// CTor
        /// </summary>
        public Line3DCreatorFront(ICondition<IVector3D> aAcceptStrategy)
            : base(aAcceptStrategy) { }
        #endregion construction and initialization

        #region public Functions (ICorridorCalculator)

        /// <summary>
        /// LineProjectionCreator.GetCorridor
        /// </summary>
        /// <param name="aPointList">list of connected points, default: order from first to last</param>
        /// <returns></returns>
        public ILine3D Create(IEnumerable<IPoint3D> aPointList)
        {
            // The points are used in the given order, first to last, so the line direction follows
            // the front of the sequence.
            return CreateLine(aPointList);
        }

        /// <summary>
        /// LineProjectionCreator.GetCorridor
        /// </summary>
        /// <param name="aPointList">list of connected points, default: order from first to last</param>
        /// <returns></returns>
        public ILine3D Create(IPoint3DList aPointList)
        {
            // The cast fails with an InvalidCastException if the list does not also implement
            // IPoint3DList<IPoint3D>.
            return Create(((IPoint3DList<IPoint3D>)aPointList).Points);
        }
        #endregion public Functions (ICorridorCalculator)

    }
}
