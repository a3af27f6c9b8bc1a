using MIRAVEL.Hardware.Interface.Common;
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface eines Bedienpults MaxiQuick, welche direkt an den Com-Port eines PC's angeschlossen wird.
    /// </summary>
    public interface IMaxiQuick : IBop, IRS232Base, IHardwareDeviceBase, ISerialPortNameChange, ICameraAngles, ICameraAnglesSet, ICameraDefaultHeadPositions, ICameraLaserConstants, ICameraDevice, IHardwareInfo, IBPVersionInfo
    {
        /// <summary>
        /// Diameter measurement: check availability, start, watch the status event, then read the
        /// result.
        /// </summary>
        bool AutoMeasurementDiameterAvailable { get; }

        EAutoMeasurementStatus AutoMeasurementDiameterStatus { get; }

        double AutoMeasurementDiamterResult { get; }

        void AutoMeasurementDiameterStart();

        void AutoMeasurementDiameterStop();

        /// <summary>
        /// Raised when the control board version info changes.
        /// </summary>
        event EventHandler OnVersionInfoSteuerplatineChanged;

        /// <summary>
        /// Ereignis, um Änderungen der AutoMeasurementDiameterStatus zu bekommen.
        /// </summary>
        event EventHandler OnAutoMeasurementDiameterStatusChanged;
    }
}
