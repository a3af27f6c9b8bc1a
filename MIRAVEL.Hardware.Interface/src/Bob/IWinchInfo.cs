/*
 * Winch information with a device-change event, version info, readiness, and helper flags for
 * coupling, external control, LC calibration, HD and temperature sensor.
 */
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der Winchinfo.
    /// </summary>
    public interface IWinchInfo : IBP2DetailWinchInfo, IHardwareInfoReady, IBp2Detail, IBp2Feature, IDeviceVersionInformation
    {
        event IntDataChangedEventHandler OnWinchDeviceChanged;

        //Helper
        bool CouplingAvailable { get; }

        bool IsExternalControlAvailable { get; }

        bool IsLcCalibrationPossible { get; }

        bool IsHDCapable { get; }

        bool IsTemperaturSensorAvailable { get; }
    }
}
