/*
 * Runs the configuration manager against real files in temp folders. It covers creating a missing
 * settings file from the template, writing values and rereading them together with their earlier
 * value, refusing a broken file that has no template beside it, and reading the upload service's
 * version file whole. NewFolderWithTemplate walks up from the test binaries to the repository's
 * app folder and copies the template into a fresh GUID folder, so each test works on its own copy.
 */
using System;
using System.IO;
using MIRAVEL.Common.Configuration;
using MIRAVEL.Common.Interface.Configuration;
using Xunit;
using ConfigurationManager = MIRAVEL.Common.Configuration.ConfigurationManager;

namespace MIRAVEL.Tests.Common
{
    public class SettingsTests
    {
        private const string c_Template = "KIAS 0.0.0.0.config";

        private static string NewFolderWithTemplate()
        {
            var repo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Precondition: some ancestor of the test binary folder must hold app\ with the
            // template, because the loop has no other exit.
            while (!File.Exists(Path.Combine(repo.FullName, "app", c_Template)))
            {
                repo = repo.Parent;
            }
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(repo.FullName, "app", c_Template), Path.Combine(folder, c_Template));
            return folder;
        }

        [Fact]
        public void MissingSettingsFileFallsBackToTemplateAndKeepsWrittenValues()
        {
            // The returned factory is discarded, since the call is only made so the container is
            // filled before the manager is built.
            CommonContainer.Get<IConfigElementFactory>(); // the manager adds new settings through the container
            string file = Path.Combine(NewFolderWithTemplate(), "KIAS.config");

            // The settings file does not exist yet, so the manager is expected to create it from
            // the template in the same folder, taking the template's version and its LengthUnit
            // "m".
            var manager = new ConfigurationManager(file, true, true);
            Assert.True(File.Exists(file));
            Assert.Equal(new Version(0, 0, 0, 0), manager.ConfigVersion);
            Assert.Equal("m", manager.GetValue("Application.LengthUnit"));

            manager.SetValue("Test.Distance", 2.5);
            // Writing the same key twice keeps 3.5 as the value and "2.5" as LastValue, which is
            // what the reread below checks.
            manager.SetValue("Test.Distance", 3.5);
            manager.SetValue("Test.Tolerance", 0.00001); // stored as "1E-05"
            manager.Close();

            // A second manager built on the file after Close shows that the values reached the
            // disk and were not just held in memory.
            var reread = new ConfigurationManager(file);
            Assert.Equal(3.5, reread.GetValue("Test.Distance"));
            Assert.Equal("2.5", reread.GetConfigElement("Test.Distance").LastValue);
            Assert.Equal(0.00001, reread.GetValue("Test.Tolerance"));
            // A key that is not present gives back the default passed in.
            Assert.Equal("fallback", reread.GetValue("Test.Missing", "fallback"));
            reread.Close();
        }

        [Fact]
        public void BrokenSettingsFileWithoutTemplateIsRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(file, "<configuration/>");

            // The file holds only an empty configuration element, and its temp folder has no
            // template, so a manager asked to fall back has nothing to fall back to and throws.
            Assert.Throws<ConfigFileNotFoundException>(() => new ConfigurationManager(file, true, true));
        }

        [Fact]
        public void UploadServiceVersionFileIsReadWhole()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "iwsm"));
            File.WriteAllText(Path.Combine(folder, "iwsm", "version"), "10.2.3-rc45");

            // The version text has a suffix after a dash, and the whole string must come back
            // unchanged, not only its numeric part.
            Assert.Equal("10.2.3-rc45", new MIRAVEL.Common.WebService.EnvFile(folder).GetVersionFromFile());
        }
    }
}
