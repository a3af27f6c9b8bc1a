/*
 * Produces IPoint2DArithmeticHelper instances through an injected helper factory. Unity injects
 * the point factory and the math proxy once, and Create passes these same two instances to every
 * helper it returns. As a result, all helpers build their points and compute squares and roots
 * through them.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.NetProxy.System;
using Unity;

namespace MIRAVEL.Common.MathStuff.Algebra.Point2D
{
    public class Point2DArithmeticHelperBuilder : IPoint2DArithmeticHelperBuilder
    {
        private readonly IPoint2DArithmeticHelperFactory m_HelperFactory;
        private readonly IPoint2DFactory m_Point2DFactory;
        private readonly IMath m_MathProxy;

        public Point2DArithmeticHelperBuilder([Dependency] IPoint2DArithmeticHelperFactory aHelperFactory, [Dependency] IPoint2DFactory aPoint2DFactory, [Dependency] IMath aMathProxy)
        {
            m_HelperFactory = aHelperFactory;
            m_Point2DFactory = aPoint2DFactory;
            m_MathProxy = aMathProxy;
        }

        public IPoint2DArithmeticHelper Create()
        {
            return m_HelperFactory.Create(m_Point2DFactory, m_MathProxy);
        }
    }
}
