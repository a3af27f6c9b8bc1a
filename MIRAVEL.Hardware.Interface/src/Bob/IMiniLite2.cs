/*
 * Describes a MiniLite2 control panel by combining BP2 base, serial, camera, system data, IMU,
 * auto-bias and version interfaces. It adds a settable two-accumulator power supply and extension
 * kit.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface eines Bedienpults MiniLite2.
    /// </summary>
    public interface IMiniLite2 : IBP2Base, IBop, IRS232Base, IHardwareDeviceBase, ISerialPortNameChange, ICameraAngles, ICameraAnglesSet, ICameraDefaultHeadPositions, ICameraLaserConstants, ICameraDevice, IHardwareInfo, ISystemData, IEde79SystemDataEvents, IIMUData, IAutoBias, IConstruction, IBPVersionInfo, IOperationTimeExtended
    {
        /// <summary>
        /// Both parts are settable, so the panel can be given these objects after it is created.
        /// </summary>
        IPowerSupplyTwoAccus AccuPowerSupply { get; set; }

        IExtentionKit ExtentionKit { get; set; }
    }
}
