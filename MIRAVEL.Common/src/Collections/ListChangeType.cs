namespace MIRAVEL.Common.Collections
{
    /// <summary>
    /// Die verschiedenen möglichen Listen Aktionen analog zu dem CollectionChangedEventArgs
    /// </summary>
    public enum ListChangeType
    {
        /// <summary>
        /// Values 0 to 3 follow declaration order; add new members after Cleared.
        /// </summary>
        Added,
        Removed,
        Inserted,
        Cleared
    }
}
