/*
 * Gives static access to the set data factory, resolved from the container on each read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class SetDataFactory
    {
        public static ISetDataFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<ISetDataFactory>(); }
        }
    }
}
