/*
 * Supplies ITypeFilter instances through one parameterless Create method.
 */
namespace MIRAVEL.Common.Interface.TypeFilter
{
    public interface ITypeFilterFactory
    {
        ITypeFilter Create();
    }
}
