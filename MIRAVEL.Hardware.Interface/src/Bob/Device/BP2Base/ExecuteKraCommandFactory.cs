/*
 * Gives static access to the Kra execute command factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public static class ExecuteKraCommandFactory
    {
        public static IExecuteKraCommandFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IExecuteKraCommandFactory>(); }
        }
    }
}
