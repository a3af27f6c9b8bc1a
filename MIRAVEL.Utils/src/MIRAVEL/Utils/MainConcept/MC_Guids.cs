using System;
using System.Text;

namespace MIRAVEL.Utils.MainConcept
{
    /// <summary>
    /// Statische Guids für den MainConcept-Encoder
    /// </summary>
    public static class MC_Guids
    {
        /// <summary>
        /// The string is parsed again on every read, and each read returns an equal value.
        /// </summary>
        public static Guid MC_Deinterlace { get { return Guid.Parse("{9CF1A332-E72B-4A6D-BBE8-199595944546}"); } }
    }
}
