/*
 * Assembles a side identifier from two injected factories. On every Create call, the filter
 * returned by the type filter factory is passed to the side identifier factory. The fields are
 * assigned only in the constructor, so every identifier comes from the same pair of factories.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.TypeFilter;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
    public class RightTriangleSideIdentifierBuilder : IRightTriangleSideIdentifierBuilder
    {
        private IRightTriangleSideIdentifierFactory m_RightTriangleSideIdentifierFactory;
        private ITypeFilterFactory m_TypeFilterFactory;

        public RightTriangleSideIdentifierBuilder(IRightTriangleSideIdentifierFactory aRightTriangleSideIdentifierFactory, ITypeFilterFactory aTypeFilterFactory)
        {
            m_RightTriangleSideIdentifierFactory = aRightTriangleSideIdentifierFactory;
            m_TypeFilterFactory = aTypeFilterFactory;
        }

        public IRightTriangleSideIdentifier Create()
        {
            return m_RightTriangleSideIdentifierFactory.Create(m_TypeFilterFactory.Create());
        }
    }
}
