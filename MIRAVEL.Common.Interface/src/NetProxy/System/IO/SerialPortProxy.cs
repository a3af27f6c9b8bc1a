namespace MIRAVEL.Common.Interface.NetProxy.System.IO
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// Gives access to the registered <see cref="ISerialPort"/> implementation.
    /// </summary>
    public static class SerialPortProxy
    {
        /// <summary>
        /// Resolved on every access; the container registration decides whether callers share one instance.
        /// </summary>
        public static ISerialPort Instance
        {
            get { return ContainerProvider.Container.GetInstance<ISerialPort>(); }
        }
    }
}
