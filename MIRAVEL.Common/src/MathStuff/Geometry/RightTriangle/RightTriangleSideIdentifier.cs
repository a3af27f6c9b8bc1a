/*
 * Splits right-triangle sides by kind. Each method hands the sides to the injected type filter,
 * with the target interface as the type argument, and returns what the filter yields.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.TypeFilter;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
    public class RightTriangleSideIdentifier : IRightTriangleSideIdentifier
    {
        private ITypeFilter m_TypeFilter;

        public RightTriangleSideIdentifier(ITypeFilter aTypeFilter)
        {
            m_TypeFilter = aTypeFilter;
        }

        /// <summary>
        /// Only the filter decides which elements pass; this class adds no checks of its own,
        /// including for null or empty input.
        /// </summary>
        public IEnumerable<IRightTriangleHypotenuse> GetHypotenuses(IEnumerable<IRightTriangleSide> aSides)
        {
            return m_TypeFilter.Filter<IRightTriangleSide, IRightTriangleHypotenuse>(aSides);
        }

        public IEnumerable<IRightTriangleCathetus> GetCatheti(IEnumerable<IRightTriangleSide> aSides)
        {
            return m_TypeFilter.Filter<IRightTriangleSide, IRightTriangleCathetus>(aSides);
        }
    }
}
