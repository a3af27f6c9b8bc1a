namespace MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// Gives access to the registered <see cref="IScreen"/> implementation.
    /// </summary>
    public static class Screen
    {
        /// <summary>
        /// Resolved on every access; the container registration decides whether callers share one instance.
        /// </summary>
        public static IScreen Instance
        {
            get { return ContainerProvider.Container.GetInstance<IScreen>(); }
        }
    }
}
