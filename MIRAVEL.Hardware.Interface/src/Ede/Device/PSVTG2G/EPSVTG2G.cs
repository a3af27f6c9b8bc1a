using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G
{
    /// <summary>
    /// Colors of the PSVTG2G; DarkBlue, White and Grey are other names of the same colors.
    /// </summary>
    public enum EPSVTG2GColor
    {
        BLACK,
        DARKGRAY,
        GRAY,
        LIGHTGRAY,
        DARKBLUE,
        BLUE,
        CYAN,
        DARKRED,
        RED,
        DARKMAGENTA,
        MAGENTA,
        DARKGREEN,
        GREEN,
        ORANGE,
        YELLOW,
        WHITE,
        DarkBlue = DARKBLUE,
        White = WHITE,
        Grey = GRAY
    }

    /// <summary>
    /// Transparency of the overlay background.
    /// </summary>
    public enum EPSVTG2GAlpha
    {
        Default,
        Half
    }

    /// <summary>
    /// Text style of an overlay attribute.
    /// </summary>
    public enum EPSVTG2GStyle
    {
        Normal
    }

    /// <summary>
    /// Items that can be switched on or off: the PSVTG2G lines and fields, then the e... items of
    /// the PSCVTG2.
    /// </summary>
    public enum EPSVTG2GSwitchItem
    {
        Title,
        Status1,
        Status2,
        Overlay,
        Cursor,
        Field6,
        Field7,
        Field8,
        Field9,
        Field10,
        Field11,
        Field12,
        Field13,
        Field14,
        Field15,
        eLine1,
        eLine2,
        eLine3,
        eOverlay,
        eCross,
        eField1,
        eField2,
        eField3,
        eField4,
        eField5,
        eField6,
        eField7,
        eField8,
        eField9
    }

    /// <summary>
    /// PSVTG2G and PSCVTG2 overlay units.
    /// </summary>
    public interface IEdePSVTG2G : IHardwareDeviceBase
    {
        void SetTitle(string aTitle);
        void ClearOverlay();
        void DistanceToZero();
        void SatDistanceToZero();
        void Switch(EPSVTG2GSwitchItem aItem, bool aOn);
        void NextIndex(EPSVTG2GSwitchItem aItem);
        bool SatelliteAvail();
        bool SpecialCounterAvail();
        void SwitchSpecialCounter(bool aOn);
        void SetRauschVM(bool aOn);
        void EnableRauschDelta(bool aEnable);
        void EnableOverlayBackgroundText(bool aEnable);
        void EnableOverlayBackgroundSystemdata(bool aEnable);
        void SetOverlayFontColor(EPSVTG2GColor aColor);
        void SetOverlayTextBackgroundColor(EPSVTG2GColor aColor);
        void SetOverlaySystemdataBackgroundColor(EPSVTG2GColor aColor);
        void SetOverlayAlpha(EPSVTG2GAlpha aAlpha);
    }
}
