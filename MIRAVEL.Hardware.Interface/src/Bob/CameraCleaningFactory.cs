/*
 * Gives static access to the camera cleaning factory, resolved from the container each time
 * Instance is read.
 */
using MIRAVEL.Common.Interface.Container;


namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class CameraCleaningFactory
    {
        public static ICameraCleaningFactory Instance
        {
            get { return ContainerProvider.GetInstance<ICameraCleaningFactory>(); }
        }
    }
}
