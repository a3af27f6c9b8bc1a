/*
 * Holds the object type of a film object, an EPanoramoIpsObjectType, in Kennung; there is no
 * logic.
 */
using MIRAVEL.Common.Interface.Panoramo;


namespace MIRAVEL.Common.Panoramo
{
    public class PanoramoIps : IPanoramoIps
    {
        /// <summary>
        /// Objektart des Filmobjektes
        /// </summary>
        public EPanoramoIpsObjectType Kennung { get; set; }

    }
}
