using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Returns the container-registered message box on every access.
    /// </summary>
    public static class Messagebox
    {
        public static IMessagebox Instance
        {
            get { return ContainerProvider.Container.GetInstance<IMessagebox>(); }
        }
    }
}
