namespace MIRAVEL.Service.Interface
{
    /// <summary>
    /// This enum provides identifies of device status.
    /// </summary>
    public enum EDeviceStatus
    {
        /// <summary>
        /// Unknown is the default value (0) of an unset field.
        /// </summary>
        Unknown,
        NotAvailable,
        OK,
        Error,
        Available,
        Created,
        Disconnected,
        Present,
        Ready,
        DISCONNECTED = Disconnected
    }
}
