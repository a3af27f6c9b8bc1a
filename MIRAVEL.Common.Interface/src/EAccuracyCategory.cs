namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Describes the accuracy category of DAMAG. Can be ISYBAU or MIRAVEL
    /// </summary>
    public enum EAccuracyCategory
    {
        /// <summary>
        /// Uses the accuracy definitions of the german ISYBAU group
        /// </summary>
        ISYBAU = 0,
        /// <summary>
        /// Uses the accuracy definitions of MIRAVEL which are not the same as Isybau
        /// </summary>
        MIRAVEL,
        /// <summary>
        /// Same as for MIRAVEL with the case, that the damage is not found on bad distortions
        /// </summary>
        MIRAVELPoorDist,
        PoorDist
    }
}
