namespace MIRAVEL.Common.Interface.UnitSystem
{
    /// <summary>
    /// Interface für eine Factory, diese die IUnitsConverter liefern kann passend für eine bestimmte EUnitType.
    /// </summary>
    //method-order: SortBy, SortAlphabetically
    public interface IUnitsConverterFactory
    {
        /// <returns>Die Erste IUnitsConverter-Instanz im IUnitsConverter-CoR, die für den angegebenen <paramref name="aUnitType"/> zuständig ist, sonst <see langword="null"/></returns>
        IUnitsConverter CreateConverter(EUnitType aUnitType);
    }
}
