/*
 * Gives static access to the Kra data read command factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class ReadDataKraCommandFactory
    {
        public static IReadDataKraCommandFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IReadDataKraCommandFactory>(); }
        }
    }
}
