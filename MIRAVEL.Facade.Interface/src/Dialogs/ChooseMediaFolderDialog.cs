/*
 * Lazily resolves one shared IChooseMediaFolderDialog by taking the object wrapped by the GUI
 * wrapper registered under "ChooseMediaFolderDialog", then keeps it in a static field for later
 * calls.
 */
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Facade.Interface.Dialogs
{
    public class ChooseMediaFolderDialog
    {
        static IChooseMediaFolderDialog m_ChooseMediaFolderDialog;

        public static IChooseMediaFolderDialog GetInstance()
        {
            if (m_ChooseMediaFolderDialog != null)
                return m_ChooseMediaFolderDialog;

            IGuiWrapper wrapper = ContainerProvider.GetInstance<IGuiWrapper>("ChooseMediaFolderDialog");
            // The cast throws InvalidCastException when Wrap is not an IChooseMediaFolderDialog,
            // and the field then stays null.
            m_ChooseMediaFolderDialog = (IChooseMediaFolderDialog)wrapper.Wrap;

            return m_ChooseMediaFolderDialog;
        }
    }
}
