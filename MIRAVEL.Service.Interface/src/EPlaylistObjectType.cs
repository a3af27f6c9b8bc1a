namespace MIRAVEL.Service.Interface
{
    /// <summary>
    /// Verweis auf ein Autocam.ObjektTyp (Haltung,Abzweiger,Schacht)
    /// </summary>
    public enum EPlaylistObjectType
    {
        /// <summary>
        /// Unknown is 0, so an unset field means no object type.
        /// </summary>
        Unknown = 0,
        Section,
        Lateral,
        Manhole,
        HORIZONTAL,
        LOCATION,
        LONGITUDE,
        NO_OBJECT
    }
}
