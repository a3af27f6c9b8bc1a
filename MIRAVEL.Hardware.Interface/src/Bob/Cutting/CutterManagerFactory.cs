/*
 * Gives static access to the cutter manager factory, which is resolved from the container on each
 * Instance read.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public static class CutterManagerFactory
    {
        public static ICutterManagerFactory Instance
        {
            get 
            {
                return ContainerProvider.Container.GetInstance<ICutterManagerFactory>();
            }
        }
    }
}
