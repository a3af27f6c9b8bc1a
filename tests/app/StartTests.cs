/*
 * Starts the application through Shell.Start, then checks the links it sets up: the global
 * application instance, the settings file, the configuration manager and the measurement folder.
 * It finishes by attaching a main window as the synchronizing control.
 */
using System.IO;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using Xunit;

namespace MIRAVEL.Tests.App
{
    [Collection("Start")]
    public class StartTests
    {
        [Fact]
        public void StartJoinsTheApplicationObjectAndTheSettingsAndOpensTheMainWindow()
        {
            KIASApplication application = Shell.Start();

            // The instance still reports the started application after null is assigned, so the
            // assignment does not unlink it.
            MIRAVELApplication.Instance = null;
            Assert.Same(application, MIRAVELApplication.Instance);
            Assert.True(File.Exists(Path.Combine(application.WorkingPath, Startup.SETTINGS_FILE)));
            Assert.NotNull(ConfigurationManager.Instance);
            Assert.True(Directory.Exists(application.MeasurementPath));

            using (var mainWindow = new MainWindow())
            {
                application.SetMainWindow(mainWindow);
                mainWindow.Show();
                // DoEvents lets the messages that Show posted run before the window is checked.
                Application.DoEvents();
                Assert.Same(mainWindow, MIRAVELApplication.Instance.SynchronizeControl);
                mainWindow.Close();
                Assert.True(mainWindow.IsDisposed);
            }
        }
    }
}
