/*
 * Gives static access to the cutter temperature state factory, which is fetched from the container
 * on every Instance read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public static class CutterTemperatureStateFactory
    {
        public static ICutterTemperatureStateFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<ICutterTemperatureStateFactory>(); }
        }
    }
}
