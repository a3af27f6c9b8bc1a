using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Returns the container-registered text input dialog on every access.
    /// </summary>
    public static class VerySimpleTextInputDialog
    {
        public static IVerySimpleTextInputDialog Instance
        {
            get { return ContainerProvider.Container.GetInstance<IVerySimpleTextInputDialog>(); }
        }
    }
}
