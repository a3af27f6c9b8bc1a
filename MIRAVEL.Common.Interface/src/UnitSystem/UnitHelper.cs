namespace MIRAVEL.Common.Interface.UnitSystem
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// Gives access to the registered <see cref="IUnitHelper"/> implementation.
    /// </summary>
    public static class UnitHelper
    {
        /// <summary>
        /// Resolved on every access; the container registration decides whether callers share one instance.
        /// </summary>
        public static IUnitHelper Instance
        {
            get { return ContainerProvider.Container.GetInstance<IUnitHelper>(); }
        }
    }
}
