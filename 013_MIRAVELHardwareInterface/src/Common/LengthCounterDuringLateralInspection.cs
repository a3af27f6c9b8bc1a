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
        SateliteAndTractor = 2
    }
}
