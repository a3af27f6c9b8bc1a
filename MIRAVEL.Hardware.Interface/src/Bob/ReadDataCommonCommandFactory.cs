/*
 * Gives static access to the common data read command factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class ReadDataCommonCommandFactory
    {
        public static IReadDataCommonCommandFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IReadDataCommonCommandFactory>(); }
        }
    }
}
