/*
 * Shows an InfoForm with a caption and three version strings given through its setters, pumps the
 * message queue once, then checks the window title and the text of three named controls.
 */
using System.Linq;
using System.Windows.Forms;
using DemoDotNet;
using Xunit;

namespace MIRAVEL.Tests.DemoDotNet
{
    public class InfoFormTests
    {
        /// <summary>
        /// Searches nested controls as well. Single throws when the name matches no control or more
        /// than one, so a renamed or duplicated text box fails the test.
        /// </summary>
        private static string TextOf(Form form, string name) => form.Controls.Find(name, true).Single().Text;

        [Fact]
        public void InfoFormShowsTheCaptionAndValuesItIsGiven()
        {
            using (var form = new InfoForm("About the server"))
            {
                form.SetServerVersion("4.2.1");
                form.SetAPIVersion("1.7");
                form.SetArchitectureVersion("x64");
                form.Show();
                Application.DoEvents();

                Assert.Equal("About the server", form.Text);
                Assert.Equal("4.2.1", TextOf(form, "VersionServerTextBox"));
                Assert.Equal("1.7", TextOf(form, "VersionAPITextBox"));
                Assert.Equal("x64", TextOf(form, "ServerArchitectureTextBox"));
                form.Close();
            }
        }
    }
}
