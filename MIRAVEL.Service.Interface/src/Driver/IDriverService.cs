namespace MIRAVEL.Service.Interface.Driver
{
    /// <summary>
    /// Wrapper for IDriverInstallerService, adds references to EDeviceType and EDeviceStatus.
    /// Splitt to ensure, only Core-Components is referenced by driver installer service.
    /// </summary>
    public interface IDriverService
    {
        /// <summary>
        /// Installs selected device driver.
        /// </summary>
        /// <param name="aDeviceType">
        /// Available device driver are: EDeviceType.Sensoray2253.
        /// </param>
        /// <returns>
        /// Returns true if driver is installed successfully.
        /// </returns>
        bool InstallDriver(EDeviceType aDeviceType);

        /// <summary>
        /// Verify if driver is installed.
        /// </summary>
        /// <param name="aDeviceType">
        /// Available device driver are: EDeviceType.Sensoray2253.
        /// </param>
        /// <returns>Returns true if driver is installed.</returns>
        bool IsDriverAvailable(EDeviceType aDeviceType);

        /// <summary>
        /// Verify if driver is up to date.
        /// </summary>
        /// <param name="aDeviceType">
        /// Available device driver are: EDeviceType.Sensoray2253.
        /// </param>
        /// <returns>Returns true if driver is up to date.</returns>
        bool IsDriverUpToDate(EDeviceType aDeviceType);

        /// <summary>
        /// Verify device status.
        /// </summary>
        /// <param name="aDeviceType">
        /// Available device driver are: EDeviceType.Sensoray2253.
        /// </param>
        /// <returns>
        /// Returns device status.
        /// Available return values are:
        /// EDeviceStatus.Unknown, if the device status is unknown.
        /// EDeviceStatus.NotAvailable, if there is no device installed.
        /// EDeviceStatus.OK, if the device is available and working.
        /// EDeviceStatus.Error, if device status is false.
        /// </returns>
        EDeviceStatus GetDeviceStatus(EDeviceType aDeviceType);
    }
}
