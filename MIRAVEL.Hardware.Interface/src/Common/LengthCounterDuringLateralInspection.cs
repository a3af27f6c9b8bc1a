namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// Which length counters are running during a lateral inspection; the value 0 means the setup
    /// is not known yet. The overlay views report the choice under their radio buttons' names and
    /// the view models switch the counters under theirs, so the two names of one choice share its
    /// value.
    /// </summary>
    public enum LengthCounterDuringLateralInspection
    {
        Unknown = 0,
        OnlySatelite = 1,
        SateliteAndTractor = 2,
        BothLC1AndLC2 = Normal,
        Inverted = 4,
        KameraUndLisy = Normal,
        LC1 = 6,
        LC1AndLC2 = RightLateralInspection,
        LC1_And_LC2 = 8,
        LC2 = 9,
        LeftLateralInspection = 10,
        Normal = 11,
        NurLisy = Inverted,
        OnlyLC1 = Inverted,
        RightLateralInspection = 14,
        onlyLC2 = LeftLateralInspection
    }
}
