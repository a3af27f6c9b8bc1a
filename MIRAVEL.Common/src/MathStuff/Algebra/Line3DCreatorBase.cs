/*
 * Base for types that fit a 3D line to a point sequence, with an injected condition deciding which
 * directions are acceptable. Points that are null objects are skipped, and the first usable point
 * becomes a fixed anchor. Each later point gives a direction from that anchor, and the first
 * accepted direction yields the line; otherwise a null line is returned.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    public abstract class Line3DCreatorBase
    {
        protected const double DELTA_MIN = 1e-12;
        private readonly ICondition<IVector3D> m_AcceptStrategy;
        private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        private IPoint3DNullFactory m_Point3DNullFactory;
        private ILine3DFactory m_Line3DFactory;

        protected Line3DCreatorBase(ICondition<IVector3D> aAcceptStrategy)
        {
            m_AcceptStrategy = aAcceptStrategy;
        }

        /// <summary>
        /// Example: for [null, A, B, C] the anchor is A; if the direction from A to B is rejected
        /// and the one from A to C is accepted, the line is A with that direction. Fewer than two
        /// non-null points always give the null line.
        /// </summary>
        protected ILine3D CreateLine(System.Collections.Generic.IEnumerable<IPoint3D> aPointList)
        {
            IPoint3D lPoint1 = Point3DNullFactory.CreatePoint3DNull();
            foreach (IPoint3D point in aPointList)
            {
                if (!point.IsNull)
                {
                    if (lPoint1.IsNull)
                    {
                        lPoint1 = point;
                    }
                    else
                    {
                        IVector3D direction = Point3DArithmeticHelper.GetDirection(lPoint1, point);

                        if (m_AcceptStrategy.Check(direction))
                        {
                            return Line3DFactory.Create(lPoint1, direction);
                        }
                    }
                }
            }

            return Line3DFactory.CreateNull();
        }


        /// <summary>
        /// The helpers and factories are resolved from the container on first use and cached per
        /// instance.
        /// </summary>
        private IPoint3DArithmeticHelper Point3DArithmeticHelper
        {
            get { return m_Point3DArithmeticHelper ?? (m_Point3DArithmeticHelper = ContainerProvider.GetInstance<IPoint3DArithmeticHelper>()); }
        }

        private IPoint3DNullFactory Point3DNullFactory
        {
            get { return m_Point3DNullFactory ?? (m_Point3DNullFactory = ContainerProvider.GetInstance<IPoint3DNullFactory>()); }
        }

        private ILine3DFactory Line3DFactory
        {
            get { return m_Line3DFactory ?? (m_Line3DFactory = ContainerProvider.GetInstance<ILine3DFactory>()); }
        }
    }
}
