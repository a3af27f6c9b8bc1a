namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Cutter module types
    /// </summary>
    public enum ECutterModule
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// cutter module is not available
        /// </summary>
        NotAvailable = 1,

        /// <summary>
        /// The bg0
        /// </summary>
        Bg0 = 2,

        /// <summary>
        /// The bg1
        /// </summary>
        Bg1 = 3,

        /// <summary>
        /// The bg2
        /// </summary>
        Bg2 = 4,

        /// <summary>
        /// The cutter3 do f
        /// </summary>
        Cutter3DoF = 5,

        /// <summary>
        /// The cutter4 do f
        /// </summary>
        Cutter4DoF = 6,

        /// <summary>
        /// The gt
        /// </summary>
        Gt = 7,

        /// <summary>
        /// The schwalm adapter
        /// </summary>
        SchwalmAdapter = 8,

        /// <summary>
        /// The carrier3 do f
        /// </summary>
        Carrier3DoF = 9,

        /// <summary>
        /// The micro gator air
        /// </summary>
        MicroGatorAir = 10,

        /// <summary>
        /// The bg0_1
        /// </summary>
        Bg0_1 = 11,

        /// <summary>
        /// The bg1_1
        /// </summary>
        Bg1_1 = 12,

        /// <summary>
        /// The bg2_1
        /// </summary>
        Bg2_1 = 13,
        UNKNOWN, Coax, CA_41, Cutter, CA_41_NB_2, NB_85_2, NB_85_3, ADM_340, ADM_340_RC, CX, FuseBrush,
        CA_41_NB_1, NB_85_1, NB_95_1, NB_95_2
    }
}
