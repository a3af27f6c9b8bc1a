namespace MIRAVEL.Common.Interface.Tools
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// Gives access to the registered <see cref="IMonitorSelectionHelper"/> implementation.
    /// </summary>
    public static class MonitorSelectionHelper
    {
        /// <summary>
        /// Resolved on every access; the container registration decides whether callers share one instance.
        /// </summary>
        public static IMonitorSelectionHelper Instance
        {
            get { return ContainerProvider.Container.GetInstance<IMonitorSelectionHelper>(); }
        }
    }
}
