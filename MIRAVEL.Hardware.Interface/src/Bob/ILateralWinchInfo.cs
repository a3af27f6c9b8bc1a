/*
 * Describes the lateral tracking winch: motor maximum voltage and current, operation time, device
 * type, and coupling and temperature availability, with version info and a device-change event.
 */
using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{   
    /// <summary>
    /// Interface für die Lateral-Trackingwinch.
    /// </summary>
    public interface ILateralWinchInfo : IBp2Feature, IBP2DetailLateralWinchInfo, IDeviceVersionInformation
    {
        /// <summary>
        /// Reports the device as an int, while WinchDevice is typed ELateralWinchDevice.
        /// </summary>
        event IntDataChangedEventHandler OnLateralWinchDeviceChanged;

        double WinchMotorMaxVoltage { get; }

        double WinchMotorMacCurrent { get; }
        
        int OperationTime { get; }

        /// <summary>
        /// Typ der LT-Winch.
        /// </summary>
        ELateralWinchDevice WinchDevice { get; }

        //Helper
        bool CouplingAvailable { get; }

        bool TemperatureAvailable { get; }
    }
}
