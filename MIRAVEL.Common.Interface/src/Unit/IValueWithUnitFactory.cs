namespace MIRAVEL.Common.Interface.Unit
{
    //method-order: SortBy, SortAlphabetically
    /// <summary>
    /// Interface für eine Factory, die IValueWithUnits erstellen kann.
    /// </summary>
    public interface IValueWithUnitFactory
    {
        /// <summary>
        /// Erstellt eine IValueWithUnit<double>.
        /// </summary>
        /// <param name="aValue">Der double-Wert</param>
        /// <param name="aUnit">Die Einheit des double-Werts</param>
        /// <returns>IValueWithUnit<double></returns>
        IDoubleWithUnit CreateDoubleWithUnit(double aValue, EUnits aUnit);
    }
}
