namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// System data fields that can be moved on the position page; the value indexes the position
    /// list.
    /// </summary>
    public enum EEde79ButtonClick
    {
        SystemDataDate,
        SystemDataTime,
        SystemDataVideoCounter,
        SystemDataFotoCounter,
        SystemDataLC1,
        SystemDataLC2,
        SystemDataInclination,
        SystemDataTemperature
    }
}
