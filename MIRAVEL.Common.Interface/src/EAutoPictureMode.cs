namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// </summary>
    public enum EAutoPictureMode
    {
        /// <summary>
        /// The none
        /// </summary>
        Never = 0,

        /// <summary>
        /// The on create
        /// </summary>
        OnCreate = 1,

        /// <summary>
        /// The on save
        /// </summary>
        OnSave = 2,

        /// <summary>
        /// Like OnSave, but limited by the name to entries with a damage.
        /// </summary>
        OnSaveOnlyWhenDamage = 3,
        None, StationBegin, StationEnd
    }
}
