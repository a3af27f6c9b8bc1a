/*
 * Gives static access to the winch data write command factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class WriteWinchDataCommandFactory
    {
        public static IWriteWinchDataCommandFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IWriteWinchDataCommandFactory>(); }
        }
    }
}
