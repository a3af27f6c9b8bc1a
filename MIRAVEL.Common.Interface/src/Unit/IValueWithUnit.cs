namespace MIRAVEL.Common.Interface.Unit
{
    /// <summary>
    /// Interface für einen Wert der eine Einheit aus MIRAVEL.Common.Interface.EUnits hat.
    /// Hier Generisch.
    /// </summary>
    /// <typeparam name="TValue">Der generische Typ des Werts</typeparam>
    //method-order: SortBy, SortAlphabetically
    public interface IValueWithUnit<TValue>
    {
        /// <summary>
        /// Einheit des Werts.
        /// </summary>
        EUnits Unit { get; }

        /// <summary>
        /// Der Wert.
        /// </summary>
        TValue Value { get; }

        /// <summary>
        /// Versucht den Wert in die gewünschte Einheit umzurechnen falls diese in der selben UnitSystem sind.
        /// </summary>
        /// <returns>true wenn die Umrechnung möglich ist, false wenn nicht.</returns>
        bool TryGetAs(EUnits aWantedUnit, out TValue aWantedValue);
    }
}
