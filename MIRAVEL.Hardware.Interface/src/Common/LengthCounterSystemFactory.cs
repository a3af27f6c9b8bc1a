/*
 * Gives static access to the length counter system factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Common
{
    public static class LengthCounterSystemFactory
    {
        public static ILengthCounterSystemFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<ILengthCounterSystemFactory>(); }
        }
    }
}
