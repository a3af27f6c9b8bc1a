using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Interface.Bob
{
    /// <summary>
    /// Returns the container-registered camera activity view-model factory on every access.
    /// </summary>
    public static class VmBobCameraActivityFactory
    {
        public static IVmBobCameraActivityFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IVmBobCameraActivityFactory>(); }
        }
    }
}
