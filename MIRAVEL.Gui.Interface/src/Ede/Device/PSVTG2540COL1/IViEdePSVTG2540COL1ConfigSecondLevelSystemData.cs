namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2540COL1
{
    /// <summary>
    /// System data page of the PSVTG2540COL1 overlay settings.
    /// </summary>
    public interface IViEdePSVTG2540COL1ConfigSecondLevelSystemData : IViEdeConfigSecondLevelDialog
    {
    }
}
