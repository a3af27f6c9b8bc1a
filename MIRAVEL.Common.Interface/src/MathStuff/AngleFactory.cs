namespace MIRAVEL.Common.Interface.MathStuff
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// The angle factory class gives access to a singleton instance of the angle factory implementation.
    /// Until Spring is included use the central factory to generate an instance.
    /// </summary>
    public static class AngleFactory
    {
        /// <summary>
        /// Gets the instance of the angle Factory - implemented singleton pattern.
        /// </summary>
        /// <value>The instance.</value>
        public static IAngleFactory Instance
        {
            get
            {
                // Resolved on every access. Whether this is a singleton depends on the container
                // registration, not on this property.
                return ContainerProvider.Container.GetInstance<IAngleFactory>();
            }
        }
    }
}
