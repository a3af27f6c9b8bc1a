namespace MIRAVEL.Common.Interface.EventAggregator
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// Gives access to the registered <see cref="NetProxy.System.Threading.ITaskProxy"/> implementation.
    /// </summary>
    public static class TaskProxy
    {
        /// <summary>
        /// Resolved on every access; the container registration decides whether callers share one instance.
        /// </summary>
        public static NetProxy.System.Threading.ITaskProxy Instance
        {
            get { return ContainerProvider.Container.GetInstance<NetProxy.System.Threading.ITaskProxy>(); }
        }
    }
}
