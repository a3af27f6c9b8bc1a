using MIRAVEL.Common.Interface.DesignPattern;

namespace MIRAVEL.Common.Interface.UnitSystem
{
    /// <summary>
    /// Interface für eine Wandlungslogik für UnitSystem Einheiten.
    /// </summary>
    //method-order: SortBy, SortAlphabetically
    public interface IUnitsConverter : IChainOfResponsibilityItem<IUnitsConverter>
    {
        /// <summary>
        /// Konvertiert einen Wert von einer Einheit in eine andere.
        /// </summary>
        /// <param name="aValueToConvert">Der Double-Wert</param>
        /// <param name="aSourceUnit">Die Einheit des Werts</param>
        /// <param name="aDestinationUnit">Die Einheit zu der konvertiert werden soll</param>
        /// <returns>konvertierter Double-Wert in der Einheit aDestinationType.</returns>
        double Convert(double aValueToConvert, EUnits aSourceUnit, EUnits aDestinationUnit);
        /// <summary>
        /// Decimal overload, for values that must keep decimal precision.
        /// </summary>
        decimal Convert(decimal aValueToConvert, EUnits aSourceUnit, EUnits aDestinationUnit);

        /// <summary>
        /// Prüft ob die Einheiten kompatibel sind. Kompatibel heisst, dass diese von eine ConverterInstanz implementiert sind,
        /// da es mehere verschiedene ConverterLogiken gibt. 
        /// </summary>
        /// <param name="aSourceUnit">Die Einheit des Werts</param>
        /// <param name="aDestinationUnit">Die Einheit zu der konvertiert werden soll</param>
        /// <returns>true wenn die Einheiten kompatibel sind, false wenn nicht.</returns>
        bool AreUnitsCompatible(EUnits aSourceUnit, EUnits aDestinationUnit);
    }
}
