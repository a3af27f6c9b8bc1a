using System;
using System.Threading;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Bob;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Tests.Gui;
using Xunit;

namespace MIRAVEL.Tests.GuiDevExp.Bob
{
    [Collection("Start")]
    public class BpControlFormTests
    {
        /// <summary>The creator with the form it keeps.</summary>
        private class Creator : BpControlFormCreator
        {
            public IViBpControlForm Form => m_ViewBpControlForm;
        }

        private static void WaitFor(Func<bool> aCondition)
        {
            for (var i = 0; i < 600 && !aCondition(); i++) Thread.Sleep(100);
            Assert.True(aCondition());
        }

        [Fact]
        public void CreatorOpensTheControlFormWithItsPanelsAndTheRearCameraPopUpToggles()
        {
            // A fresh start: an application object left by an earlier test would hold that test's closed main window.
            MIRAVEL.Tests.App.Shell.Start();
            new MIRAVEL.Gui.DevExp.InitModule().Initialize();
            // The form's view model reaches the whole program; a double stands in for it.
            var viewModel = Fake.Of<IVmBpControlForm>();
            ContainerProvider.RegisterInstance(viewModel);
            var creator = new Creator();
            creator.Initialize(1);

            creator.CreateAndShowTheFormInThread();
            // The creator hands the arrangement to the view model once the form has loaded.
            WaitFor(() => Fake.Values(viewModel).ContainsKey("CameraAndWinchControlsArrangement"));
            var form = (Form)creator.Form;
            Assert.Same(form, Fake.Values(viewModel)["View"]);
            Assert.True(creator.IsVisible);
            form.Invoke(new MethodInvoker(() =>
            {
                var view = creator.Form;
                Assert.All(new object[] { view.ViewBobCamera, view.ViewBobTractorChassis, view.ViewBobWinch, view.ViewBobSvg, view.ViewBobCutter, view.ViewBlastWinch, view.ViewBobLisy },
                    aPanel => Assert.Same(form, ((Control)aPanel).FindForm()));

                // The same pop-up shown a second time in its slot closes again.
                var popUp = view.ViewBobSvg.ViewRearCameraPopUp;
                Assert.True(popUp.TogglePopUp(null));
                Assert.True(popUp.Visible);
                Assert.False(popUp.TogglePopUp(null));
                Assert.False(popUp.Visible);
            }));

            creator.CloseForm();
            WaitFor(() => !form.Visible);
            Assert.Null(Fake.Values(viewModel)["View"]);
        }
    }
}
