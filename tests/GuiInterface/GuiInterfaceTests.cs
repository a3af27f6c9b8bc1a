/*
 * Checks small parts of the GUI interface library: the message dialog lookup through the service
 * container, the joystick display text, the bit layout of the system error flags, and control
 * painting and focus lookup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Tests.HardwareInterface;
using Xunit;

namespace MIRAVEL.Tests.GuiInterface
{
    /// <summary>
    /// In the Container collection because it replaces the process-wide
    /// ContainerProvider.Container, which other tests in that collection also set.
    /// </summary>
    [Collection("Container")]
    public class GuiInterfaceTests
    {
        [Fact]
        public void MessageDialogInstanceIsTheDialogRegisteredInTheContainer()
        {
            var dialog = new Fake<IMessageDialog>();
            // The locator answers every call with the fake dialog, so this shows only that
            // Instance comes from the container, not which key it asks for.
            ContainerProvider.Container = new Fake<IServiceLocator> { OnCall = (m, a) => dialog.Object }.Object;
            Assert.Same(dialog.Object, MessageDialog.Instance);
        }

        [Fact]
        public void JoystickListsShowTheName()
        {
            Assert.Equal("(0) Pad", new JoystickInfo { Name = "(0) Pad", Guid = Guid.NewGuid() }.ToString());
        }

        [Fact]
        public void SystemErrorsCombineAsSingleBits()
        {
            var errors = Enum.GetValues(typeof(ESystemErrors)).Cast<ESystemErrors>().Where(e => e != ESystemErrors.None).Select(e => (long)e).ToList();
            // e & (e - 1) is zero only for zero or a power of two, so every flag except None is a
            // single bit; the Distinct check shows that no two flags share a bit.
            Assert.All(errors, e => Assert.Equal(0, e & (e - 1)));
            Assert.Equal(errors.Count, errors.Distinct().Count());
            Assert.Equal(ESystemErrors.None, ESystemErrors.NoError);
        }

        [Fact]
        public void ControlPicturesHaveTheControlSizeAndNoFormMeansNoFocus()
        {
            using (var control = new Panel { Width = 30, Height = 20 })
            using (var bitmap = Control2BitmapTool.PaintControl(control))
            {
                Assert.Equal(new System.Drawing.Size(30, 20), bitmap.Size);
            }
            // The panel was never placed in a form and no form is shown, so there is no focused
            // control to report.
            Assert.Null(Win32UserApi.GetFocusedControl());
        }
    }
}
