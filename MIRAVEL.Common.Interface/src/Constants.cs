namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Set of general constants that can be accessed from all balers
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Specific GUIDs are used by the database to identificate their artifacts
        /// </summary>
        #region artifact Guids

        /// <summary>
        /// The medium default guid
        /// </summary>
        public const string MEDIUM_DEFAULT_GUID = "BAF8EE15-DA66-432b-B325-038DD958BCB3";
        /// <summary>
        /// The display name paired with MEDIUM_DEFAULT_GUID.
        /// </summary>
        public const string DEFAULT_MEDIUM_NAME = "DefaultMedium (do not delete)";

        /// <summary>
        /// The damageclass packer dn150 guid
        /// </summary>
        public const string MIRAVEL_PACKER_DN150_GUID = "7C021F66-E4A1-466C-90A0-3CB4A2717DB7";

        /// <summary>
        /// The damageclass packer dn200 250 guid
        /// </summary>
        public const string MIRAVEL_PACKER_DN200_250_GUID = "F5DDACE3-D444-4762-9DC0-7930EDA9EBE8";

        /// <summary>
        /// The damageclass packer dn300 350 guid
        /// </summary>
        public const string MIRAVEL_PACKER_DN300_350_GUID = "EEEA35E2-FFBB-4C64-9103-BDC9A28960C2";

        /// <summary>
        /// The damageclass packer dn400 550 guid
        /// </summary>
        public const string MIRAVEL_PACKER_DN400_550_GUID = "8760F0AB-DB1C-4824-939C-092D9DFCEFF3";

        /// <summary>
        /// The damageclass packer dn600 700 guid
        /// </summary>
        public const string MIRAVEL_PACKER_DN600_700_GUID = "CB70C591-2887-4C6E-B374-59ED681FCBAC";

        /// <summary>
        /// The damageclass packer dn700 800 guid
        /// </summary>
        public const string MIRAVEL_PACKER_DN700_800_GUID = "716EAF59-D323-4068-8F3B-36B180844F19";

        /// <summary>
        /// The damageclass packer dn800 850 guid
        /// </summary>
        public const string MIRAVEL_PACKER_DN800_850_GUID = "5FDCB74B-0F1D-4722-8C67-A0A3B2766476";
        #endregion

        /// <summary>
        /// Factor from meters to millimeters. (eg. to instantiate different types
        /// in mm or m in the same unit) must be replaced by strong typed objects in future releases
        /// </summary>
        public const int M_TO_MM_FACTOR = 1000;
        /// <summary>
        /// The m2 To mm2 Factor
        /// </summary>
        public const int M2_TO_MM2_FACTOR = 1000000;

        /// <summary>
        /// Factor from m3 to dm3 to instantiate different types in dm3 or m3
        /// must be replaced by strong typed objects in future releases
        /// </summary>
        public const int M3_TO_DM3_FACTOR = 1000;
    }
}
