using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2540COL1
{
    /// <summary>
    /// Color attributes of the PSVTG2540COL1 that can be toggled.
    /// </summary>
    public enum EPSVTG2540COL1ColorAttribute
    {
        Master,
        Status,
        Edit
    }

    /// <summary>
    /// Status lines of the PSVTG2540COL1.
    /// </summary>
    public enum EPSVTG2540COL1Statusline
    {
        Line0,
        Line1,
        Line2
    }

    /// <summary>
    /// Fields of the PSVTG2540COL1 that can be switched.
    /// </summary>
    public enum EPSVTG2540COL1SwitchItem
    {
    }

    /// <summary>
    /// PSVTG2540COL1 overlay unit.
    /// </summary>
    public interface IPSVTG2540COL1 : IHardwareDeviceBase
    {
        void SetTitle(string aTitle);
        void ClearOverlay();
        void DistanceToZero();
        void SatDistanceToZero();
        void ToggleScreenOnOff();
        void ToggleStatuslineOnOff(EPSVTG2540COL1Statusline aStatusline);
        void ToggleCursorOnOff();
        void ToggleBlinkOnOff();
        void ToggleColorAttribute(EPSVTG2540COL1ColorAttribute aColorAttribute);
        void ToggleFieldOnOff(EPSVTG2540COL1SwitchItem aSwitchItem);
        void ToggleFieldIndex(EPSVTG2540COL1SwitchItem aSwitchItem);
        void StartRppScan();
        void StopRppScan();
    }
}
