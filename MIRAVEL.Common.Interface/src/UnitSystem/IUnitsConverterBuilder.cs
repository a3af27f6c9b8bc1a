using MIRAVEL.Common.Interface.DesignPattern;

namespace MIRAVEL.Common.Interface.UnitSystem
{
    /// <summary>
    /// Builds the chain of the unit converters.
    /// </summary>
    public interface IUnitsConverterBuilder : IChainOfResponsibilityBuilder<IUnitsConverter>
    {
    }
}
