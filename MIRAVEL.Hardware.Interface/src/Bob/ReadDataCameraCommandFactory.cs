/*
 * Gives static access to the camera data read command factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class ReadDataCameraCommandFactory
    {
        public static IReadDataCameraCommandFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IReadDataCameraCommandFactory>(); }
        }
    }
}
