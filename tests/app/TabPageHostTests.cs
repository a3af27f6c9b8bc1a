/*
 * Exercises the main window as the host that shows pages and images handed over by controllers,
 * next to the live-video tab. Navigation goes through menu clicks and the paging control's
 * buttons, and each test ends with only the video tab left and no messages shown. The last test
 * checks that images saved by two controllers land in the picture folder.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Measurement;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The main window as the tab-page host of the controllers: the page they hand over beside the live video, their images.</summary>
    [Collection("Container")]
    public class TabPageHostTests
    {
        /// <summary>
        /// Other controls may share the name as long as they are hidden; only the visible one is
        /// clicked. The wait lets the page scroll settle so that the next lookup finds the page
        /// that is now showing.
        /// </summary>
        private static void ClickOnPage(Shell aShell, string aButton)
        {
            ((IButtonControl)aShell.Window.PagesControl.Controls.Find(aButton, true).Single(b => b.Visible)).PerformClick();
            Shell.Pump(() => !aShell.Window.PagesControl.IsScrolling);
        }

        [Fact]
        public void OverlayUnitsPositionPageShowsItsTabPageBesideTheLiveVideoUntilItIsLeft()
        {
            using (var shell = new Shell())
            {
                var tabs = shell.Window.Tabs;
                shell.Click("Configuration/Overlay unit");
                ClickOnPage(shell, "ConfigSystemDataSimpleButton");
                ClickOnPage(shell, "ConfigPositionSystemData");
                // Two tabs means the live-video tab plus the one page handed over; its only
                // control is that page, and the page's caption becomes the tab's text.
                Assert.Equal(2, tabs.TabCount);
                var page = Assert.IsType<ucEdeMIRAVEL7PositionSystemDataTabPage>(tabs.SelectedTab.Controls.Cast<Control>().Single());
                Assert.Equal(page.Caption, tabs.SelectedTab.Text);

                // Leaving the page removes its tab and selects the tab that holds the live video
                // again.
                ClickOnPage(shell, "BtnScrollLeft");
                Assert.Equal(1, tabs.TabCount);
                Assert.Same(shell.Window.VideoPreview.Parent, tabs.SelectedTab);
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void FocusChecksNavigatorImageShowsOnItsTabAndClosingThePageBringsBackTheLiveVideo()
        {
            using (var shell = new Shell())
            {
                var tabs = shell.Window.Tabs;
                shell.Click("Calibration/2-laser focus");
                var focus = ContainerProvider.GetInstance<IVmVerify2LaserFocus>();
                var verify = (IButtonControl)((Control)focus.View).Controls.Find("verifyLaserButton", true).Single();
                // The verify button is polled until it becomes enabled, and only then clicked.
                Assert.True(Shell.Pump(() => ((Control)verify).Enabled));
                verify.PerformClick();
                // The image tab appears asynchronously after verification, so the tab count is
                // polled.
                Assert.True(Shell.Pump(() => tabs.TabCount == 2));
                Assert.Same(focus.ImageView, tabs.SelectedTab.Controls.Cast<Control>().Single());

                ClickOnPage(shell, "BtnClose");
                Assert.Equal(1, tabs.TabCount);
                Assert.Same(shell.Window.VideoPreview.Parent, tabs.SelectedTab);
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void ResultAndRecordingImagesAreSavedInThePictureFolder()
        {
            using (var shell = new Shell())
            {
                string folder = shell.Application.PicturePath;
                // Files already in the folder are listed first and excluded, so only the two new
                // images are counted.
                string[] before = Directory.GetFiles(folder);
                using (var image = new Bitmap(40, 30))
                {
                    ((ICoTabPageControl)shell.Window.Co<ICoCalibration2LaserCamera>()).SaveResultImage(image);
                    ((ICoTabPageControl)shell.Window.Co<ICoTwoLaserProfilerRecording2>()).SaveResultImage(image);
                }
                string[] saved = Directory.GetFiles(folder).Except(before).ToArray();
                Assert.Equal(2, saved.Length);
                // Each saved file must reload with the bitmap's 40 by 30 size.
                Assert.All(saved, f => Assert.Equal(new Size(40, 30), Image.FromFile(f).Size));
            }
        }
    }
}
