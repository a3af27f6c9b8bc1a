/*
 * Checks that ChooseMediaFolderDialog.GetInstance takes the dialog from the GUI wrapper registered
 * under "ChooseMediaFolderDialog", and that it keeps that first dialog.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Tests.Service;
using Xunit;

namespace MIRAVEL.Tests.FacadeInterface
{
    [Collection("Container")]
    public class DialogAccessTests
    {
        public DialogAccessTests() => ContainerProvider.Container = new CompositeServiceLocator();

        /// <summary>
        /// The wrapper answers every call, including Wrap, with the given dialog.
        /// </summary>
        private static IGuiWrapper Wrapper(IChooseMediaFolderDialog aDialog) => Double<IGuiWrapper>.Create((aName, aArgs) => aDialog);

        [Fact]
        public void MediaFolderDialogIsUnwrappedFromTheNamedGuiWrapperAndKept()
        {
            var dialog = Double<IChooseMediaFolderDialog>.Create((aName, aArgs) => null);
            ContainerProvider.RegisterInstance(Wrapper(dialog), "ChooseMediaFolderDialog");
            Assert.Same(dialog, ChooseMediaFolderDialog.GetInstance());

            // A second wrapper with a different dialog, registered under the same name.
            ContainerProvider.RegisterInstance(Wrapper(Double<IChooseMediaFolderDialog>.Create((aName, aArgs) => null)), "ChooseMediaFolderDialog");
            Assert.Same(dialog, ChooseMediaFolderDialog.GetInstance());   // later registrations are not seen
        }
    }
}
