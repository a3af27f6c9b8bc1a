namespace MIRAVEL.Common.Interface.NetProxy.System.Drawing
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// Gives access to the registered <see cref="IRectangleFactory"/> implementation.
    /// </summary>
    public static class RectangleFactory
    {
        /// <summary>
        /// Resolved on every access; the container registration decides whether callers share one instance.
        /// </summary>
        public static IRectangleFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IRectangleFactory>(); }
        }
    }
}
