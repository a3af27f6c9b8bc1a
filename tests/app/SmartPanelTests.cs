/*
 * Checks that the smart panel sits at the bottom of the live video's container, below the video,
 * and that it shows the crawler's length counter.
 */
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Devices.Stub;
using Xunit;

namespace MIRAVEL.Tests.App
{
    [Collection("Container")]
    public class SmartPanelTests
    {
        [Fact]
        public void TheSmartPanelBelowTheLiveVideoShowsTheCrawlersLengthCounter()
        {
            using (var shell = new Shell())
            {
                Control panel = shell.Window.SmartPanel;
                Control distance = panel.Controls.Find("simpleButtonDistance", true).Single();
                // The distance button's rectangle is mapped to screen coordinates and then into
                // the panel's, so this passes only when the whole button lies inside the panel.
                Assert.True(Shell.Pump(() => distance.Visible && panel.ClientRectangle.Contains(panel.RectangleToClient(distance.RectangleToScreen(distance.ClientRectangle)))));
                Assert.True(panel.Visible && panel.Bottom == shell.Window.VideoPreview.Parent.ClientSize.Height && panel.Top >= shell.Window.VideoPreview.Bottom);

                // the crawler's length counter moves: the panel shows the new distance
                DeviceRegistration.Devices.Bob.Crawler.LC1 = 12.3;
                // Only the sign and the three-digit integer part are checked.
                Assert.True(Shell.Pump(() => shell.Window.SmartPanel.Distance.StartsWith("+012")));
            }
        }
    }
}
