/*
 * Combines many device capability interfaces into one device contract and adds settable laser
 * distance and power supply members on top of them.
 */
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob.Device;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface for MIRAVEL.LPD
    /// </summary>
    public interface IAspecta :
        IBP2Base,
        IBop, 
        IRS232Base, 
        IHardwareDeviceBase, 
        ISerialPortNameChange, 
        ICameraAngles, 
        ICameraAnglesSet,
        ICameraDefaultHeadPositions,
        ICameraLaserConstants,
        ICameraDevice,
        IHardwareInfo, 
        IBPVersionInfo, //only LPD needed
        IConstruction,
        IOperationTimeExtended,
        Interface.Ede.ISystemData,
        Interface.Ede.Device.MIRAVEL79.IEde79SystemDataEvents,
        IIMUData,
        IAutoBias

    {
        #region PowerSupplyOne or LPD_One

        /// <summary>
        /// The setter lets a caller replace the laser distance part after construction.
        /// </summary>
        ILaserDistance LaserDistance { get; set; }

        /// <summary>
        /// The fully qualified name picks the power supply type from the Common namespace.
        /// </summary>
        MIRAVEL.Hardware.Interface.Common.IPowerSupplyOneAccu PowerSupplyOne { get; set; }

        #endregion

    }
}
