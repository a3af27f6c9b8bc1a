/*
 * Builds a side identifier on top of a type filter.
 */
using MIRAVEL.Common.Interface.TypeFilter;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle
{
    public interface IRightTriangleSideIdentifierFactory
    {
        IRightTriangleSideIdentifier Create(ITypeFilter aTypeFilter);
    }
}
