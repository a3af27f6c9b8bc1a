/*
 * Gives static access to the winch execute command factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class ExecuteWinchCommandFactory
    {
        public static IExecuteWinchCommandFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IExecuteWinchCommandFactory>(); }
        }
    }
}
