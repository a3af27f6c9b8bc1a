namespace MIRAVEL.Common.Interface.NetProxy.System
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// Gives access to the registered <see cref="ITimerFactory"/> implementation.
    /// </summary>
    public static class TimerFactory
    {
        /// <summary>
        /// Resolved on every access; the container registration decides whether callers share one instance.
        /// </summary>
        public static ITimerFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<ITimerFactory>(); }
        }
    }
}
