/*
 * Creates a side identifier around the given type filter, without checking the filter.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.TypeFilter;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
    public class RightTriangleSideIdentifierFactory : IRightTriangleSideIdentifierFactory
    {
        public IRightTriangleSideIdentifier Create(ITypeFilter aTypeFilter)
        {
            return new RightTriangleSideIdentifier(aTypeFilter);
        }
    }
}
