namespace MIRAVEL.Common.Interface
{
    using System;

    /// <summary>
    /// </summary>
    [Flags]
    public enum EMeasurementContexts
    {
        /// <summary>
        /// The none
        /// </summary>
        None = 0,
        /// <summary>
        /// The inspection_ section
        /// </summary>
        Inspection_Section = 1,
        /// <summary>
        /// The inspection_ lateral
        /// </summary>
        Inspection_Lateral = 2,
        /// <summary>
        /// The inspection_ manhole
        /// </summary>
        Inspection_Manhole = 4,
        /// <summary>
        /// The MPE g_ section
        /// </summary>
        MPEG_Section = 8,
        /// <summary>
        /// The MPE g_ lateral
        /// </summary>
        MPEG_Lateral = 16,
        /// <summary>
        /// The MPE g_ manhole
        /// </summary>
        MPEG_Manhole = 32,
        /// <summary>
        /// The panoramo_ section
        /// </summary>
        Panoramo_Section = 64,
        /// <summary>
        /// The panoramo_ lateral
        /// </summary>
        Panoramo_Lateral = 128,
        /// <summary>
        /// The panoramo_ manhole
        /// </summary>
        Panoramo_Manhole = 256
    }
}
