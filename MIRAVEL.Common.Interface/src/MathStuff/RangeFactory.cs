namespace MIRAVEL.Common.Interface.MathStuff
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// The range factory class gives access to a singleton instance of the range factory implementation.
    /// Until Spring is included use the central factory to generate an instance.
    /// </summary>
    public static class RangeFactory
    {
        /// <summary>
        /// Gets the instance of the Range Factory - implemented singleton pattern.
        /// </summary>
        /// <value>The instance.</value>
        public static IRangeFactory Instance
        {
            get
            {
                // Resolved on every access. Whether this is a singleton depends on the container
                // registration, not on this property.
                return ContainerProvider.Container.GetInstance<IRangeFactory>();
            }
        }
    }
}
