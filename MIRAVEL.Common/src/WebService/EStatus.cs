namespace MIRAVEL.Common.WebService
{
    /// <summary>
    /// Auflistung aller Items (RückgabeWerte) des Webservices
    /// </summary>
    public enum EStatus
    {
        /// <summary>
        /// Uploaded is zero, so a default status reads as Uploaded, not Error.
        /// </summary>
        Uploaded,
        Error
    }
}
