namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// Implements the static property for obtaining the factory instance
    /// </summary>
    public static class ExecuteCutterCommandFactory
    {
        /// <summary>
        /// Singleton ExecuteCutterCommandFactory instance
        /// </summary>
        public static IExecuteCutterCommandFactory Instance
        {
            // Resolved from the container on every access; whether the instance is shared depends
            // on the container's registration.
            get { return ContainerProvider.Container.GetInstance<IExecuteCutterCommandFactory>(); }
        }
    }
}
