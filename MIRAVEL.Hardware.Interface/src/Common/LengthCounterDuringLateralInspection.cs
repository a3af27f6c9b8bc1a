namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// Which length counters are running during a lateral inspection; the value 0 means the setup
    /// is not known yet.
    /// </summary>
    public enum LengthCounterDuringLateralInspection
    {
        Unknown = 0,
        OnlySatelite = 1,
        SateliteAndTractor = 2,
        BothLC1AndLC2 = 3,
        Inverted = 4,
        KameraUndLisy = 5,
        LC1 = 6,
        LC1AndLC2 = 7,
        LC1_And_LC2 = 8,
        LC2 = 9,
        LeftLateralInspection = 10,
        Normal = 11,
        NurLisy = 12,
        OnlyLC1 = 13,
        RightLateralInspection = 14,
        onlyLC2 = 15
    }
}
