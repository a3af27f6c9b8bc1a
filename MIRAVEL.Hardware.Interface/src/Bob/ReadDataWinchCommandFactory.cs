/*
 * Gives static access to the winch data read command factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class ReadDataWinchCommandFactory
    {
        public static IReadDataWinchCommandFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IReadDataWinchCommandFactory>(); }
        }
    }
}
