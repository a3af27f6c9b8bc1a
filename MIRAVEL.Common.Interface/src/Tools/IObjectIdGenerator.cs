namespace MIRAVEL.Common.Interface.Tools
{
    //method-order: SortBy, SortAlphabetically
    /// <summary>
    /// Interface für einen Generator zum Erstellen von eindeutigen (unique) Id's.
    /// </summary>
    /// <typeparam name="TObjectType">Der Typ von Objekten für die Ids generiert werden sollen</typeparam>
    public interface IObjectIdGenerator<in TObjectType>
    {
        /// <summary>
        /// Generiert eine neue unique id (in dem Format das diese Implementierung festlegt!).
        /// </summary>
        /// <param name="aObjectToGenerateIdFor">Das Objekt für das die Id gilt</param>
        /// <returns>Die neue unique id für das Objekt</returns>
        long GenerateId(TObjectType aObjectToGenerateIdFor);

        /// <summary>
        /// Lässt diesen ID Generator wieder die Id 1 generieren
        /// </summary>
        void Reset();
    }
}
