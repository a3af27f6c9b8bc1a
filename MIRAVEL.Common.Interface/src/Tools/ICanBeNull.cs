namespace MIRAVEL.Common.Interface.Tools
{
    /// <summary>
    /// Schnittstelle zur Bestimmung, ob ein Typ =NULLABLE oder NON-NULLABLE= ist. Soll verwendet werden, um NULL-Objekte in den Regeln zu erkennen.
    /// </summary>
    public interface ICanBeNull
    {
        /// <summary>
        /// Sagt aus, ob das Objekt NULL ist, d.h. ob das Objekt eigentlich nicht vorhanden ist
        /// </summary>
        /// <value>
        /// <see langword="true"/>, falls das Objekt NULL ist, d.h. ob das Objekt eigentlich nicht vorhanden ist;<para/>
        /// <see langword="false"/> ansonsten
        /// </value>
        bool IsNull { get; }
    }
}
