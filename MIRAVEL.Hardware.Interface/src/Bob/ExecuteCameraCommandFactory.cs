/*
 * Gives static access to the camera execute command factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class ExecuteCameraCommandFactory
    {
        public static IExecuteCameraCommandFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IExecuteCameraCommandFactory>(); }
        }
    }
}
