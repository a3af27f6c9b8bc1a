using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Returns the container-registered message dialog on every access.
    /// </summary>
    public static class MessageDialog
    {
        public static IMessageDialog Instance
        {
            get { return ContainerProvider.Container.GetInstance<IMessageDialog>(); }
        }
    }
}
