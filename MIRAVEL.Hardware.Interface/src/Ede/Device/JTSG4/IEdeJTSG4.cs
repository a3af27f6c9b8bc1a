using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Hardware.Interface.Ede.Device.JTSG4
{
    /// <summary>
    /// System data fields of the JTSG4 overlay unit, as the views list them.
    /// </summary>
    public enum EJTSG4SystemData
    {
        Date,
        Time,
        VideoCounter,
        FotoCounter,
        LC1,
        LC2,
        Inclination,
        Temperatur,
        Druck,
        BlickWinkel,
        SchwenkWinkel,
        OverlaysDate,
        OverlaysTime,
        OverlaysVideoCounter,
        OverlaysFotoCounter,
        OverlaysLC1,
        OverlaysLC2,
        OverlaysInclination,
        OverlaysTemperature,
        OverlaysPressure,
        OverlaysViewAngle,
        OverlaysPanAngle
    }

    /// <summary>
    /// JTSG4 overlay unit.
    /// </summary>
    public interface IEdeJTSG4 : IHardwareDeviceBase
    {
        bool LCAccuracy { get; set; }
        void ClearOverlay();
        void DistanceToZero();
        void SatDistanceToZero();
    }

    /// <summary>
    /// The JTSG4 extra overlays: pressure, view angle, pan angle and the second length counter,
    /// each with its text and place (row, column).
    /// </summary>
    public interface IEdeJTSG4SystemDataSecondLevelOverlays
    {
        EEde79Toggle SystemDataPressure { get; set; }
        EEde79Toggle SystemDataViewAngle { get; set; }
        EEde79Toggle SystemDataPanAngle { get; set; }
        string SystemDataLC2Text { get; set; }
        int SystemDataLC2Row { get; set; }
        int SystemDataLC2Column { get; set; }
        string SystemDataViewAngleText { get; set; }
        int SystemDataViewAngleRow { get; set; }
        int SystemDataViewAngleColumn { get; set; }
        string SystemDataPanAngleText { get; set; }
        int SystemDataPanAngleRow { get; set; }
        int SystemDataPanAngleColumn { get; set; }
    }
}
