/*
 * Gives static access to the get data factory, resolved from the container on each read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class GetDataFactory
    {
        public static IGetDataFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IGetDataFactory>(); }
        }
    }
}
