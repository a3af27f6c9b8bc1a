/*
 * Produces line intersectors by handing the container-injected point factory to the injected
 * intersector factory, so callers need no arguments.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using Unity;

namespace MIRAVEL.Common.MathStuff.Algebra
{
    public class Line2DIntersectorBuilder : ILine2DIntersectorBuilder
    {
        private readonly ILine2DIntersectorFactory m_IntersectorFactory;
        private readonly IPoint2DFactory m_Point2DFactory;

        public Line2DIntersectorBuilder([Dependency] ILine2DIntersectorFactory aIntersectorFactory, [Dependency] IPoint2DFactory aPoint2DFactory)
        {
            m_IntersectorFactory = aIntersectorFactory;
            m_Point2DFactory = aPoint2DFactory;
        }

        /// <summary>
        /// Each call asks the factory again, so whether intersectors are shared depends on that
        /// factory.
        /// </summary>
        public ILine2DIntersector Create()
        {
            return m_IntersectorFactory.Create(m_Point2DFactory);
        }
    }
}
