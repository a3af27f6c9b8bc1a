using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Interface.Bob
{
    /// <summary>
    /// Returns the container-registered camera panel factory on every access.
    /// </summary>
    public static class CameraControlPanelFactory
    {
        public static ICameraControlPanelFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<ICameraControlPanelFactory>(); }
        }
    }
}
