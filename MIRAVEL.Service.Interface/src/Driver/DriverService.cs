/*
 * Each read of Instance resolves IDriverService from the container; nothing is cached here.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Service.Interface.Driver
{
    public static class DriverService
    {
        public static IDriverService Instance
        {
            get
            {
                return ContainerProvider.GetInstance<IDriverService>();
            }
        }
    }
}
