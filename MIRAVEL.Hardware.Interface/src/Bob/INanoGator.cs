/*
 * Describes a NanoGator control panel with the same base interfaces as MiniLite2. It adds
 * NanoGator KRA info, NanoGator data and a foot switch box.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface eines Bedienpults NanoGator.
    /// </summary>
    public interface INanoGator : IBP2Base, IBop, IRS232Base, IHardwareDeviceBase, ISerialPortNameChange, ICameraAngles, ICameraAnglesSet, ICameraDefaultHeadPositions, ICameraLaserConstants, ICameraDevice, IHardwareInfo, ISystemData, IEde79SystemDataEvents, IIMUData, IAutoBias, IConstruction, IBPVersionInfo, IOperationTimeExtended
    {
        /// <summary>
        /// These parts are read-only, unlike MiniLite2's, so callers cannot replace them through
        /// this interface.
        /// </summary>
        IKraNanoGatorInfo KraNanoGatorInfo { get; }

        INanoGatorData NanoGatorData { get; }

        IFootSwitcher FootSwitcher { get; }
    }
}
