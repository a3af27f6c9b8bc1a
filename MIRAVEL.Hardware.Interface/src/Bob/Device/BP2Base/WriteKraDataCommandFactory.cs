/*
 * Gives static access to the Kra data write command factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public static class WriteKraDataCommandFactory
    {
        public static IWriteKraDataCommandFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IWriteKraDataCommandFactory>(); }
        }
    }
}
