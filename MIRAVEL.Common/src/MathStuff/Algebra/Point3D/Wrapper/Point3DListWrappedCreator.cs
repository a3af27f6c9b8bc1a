/*
 * Drops some points from a list and wraps the rest, returning a new list in the input order. The
 * irreparable condition decides which points are dropped. Points meeting the reparable condition
 * are wrapped by the replace strategy, and all other points get a plain wrap from the factory.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    public class Point3DListWrappedCreator : IPoint3DListWrappedCreator
    {
        private ICondition<IPoint3D> m_PointIsIrreparablyInvalidCondition;
        private ICondition<IPoint3D> m_PointIsReparableInvalidCondition;
        private IPoint3DWrapperFactory m_WrapperIdentityFactory;
        private IPoint3DListWrappedReplaceStrategy m_Strategy;

        /// <summary>
        /// Visits the points in the input list's order and builds the result from them.
        /// </summary>
        public IPoint3DList Create(IPoint3DList aInputList)
        {
            IPoint3DList returnedList = new Point3DList();

            foreach (IPoint3D point in aInputList.Points)
            {
                // This check runs first, so a point meeting both conditions is dropped rather than
                // repaired.
                if (!m_PointIsIrreparablyInvalidCondition.Check(point))
                {
                    if (m_PointIsReparableInvalidCondition.Check(point))
                    {
                        // The strategy receives the whole input list, not the filtered result, so
                        // dropped points still count as neighbours.
                        returnedList.Add((IPoint3D)m_Strategy.GetWrappedPoint(aInputList, point));
                    }
                    else
                    {
                        // The cast throws InvalidCastException unless the returned wrapper also
                        // implements IPoint3D.
                        returnedList.Add((IPoint3D)m_WrapperIdentityFactory.CreateWrap(point));
                    }
                }
            }
            return returnedList;
        }
    }
}
