/*
 * Tests for the facade's CSV export, its licence checks and its scrollable pages. FacadeTestBase
 * points the static ContainerProvider, ContextRegistry and ConfigurationManager at fresh doubles
 * for each test, and Dispose resets the latter two. These statics are shared, so classes that use
 * them share the "Container" collection. CsvManagerTests adds a temporary folder, a configuration
 * held in a dictionary and an open-file dialog that always picks a path in that folder. It also
 * empties OpenFileDialog's cached dialog so each test's own Spring lookup is asked again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade;
using MIRAVEL.Facade.Interface.Dialogs;
using MIRAVEL.Facade.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Tests.HardwareInterface;
using Spring.Context;
using Spring.Context.Support;
using Xunit;

namespace MIRAVEL.Tests.Facade
{
    /// <summary>
    /// A fresh container with MIRAVEL.Common's mappings and a message dialog that records its texts and
    /// answers No; Spring objects come from the given lookup.
    /// </summary>
    public abstract class FacadeTestBase : IDisposable
    {
        /// <summary>
        /// Every text shown through the message dialog, in order; tests use Single to check that
        /// exactly one was shown.
        /// </summary>
        protected readonly List<string> Messages = new List<string>();

        protected FacadeTestBase(Func<string, object> aSpringObjects = null)
        {
            // A new locator per test keeps registrations from an earlier test out. It is set
            // before InitModule runs, so Common's mappings land in this container.
            ContainerProvider.Container = new CompositeServiceLocator();
            new MIRAVEL.Common.InitModule().Initialize();
            // The first string argument is recorded as the shown text. A call that also carries
            // EMessageDialogButtons is a question and gets No; any other call returns null. For
            // example, the overwrite question in ExistingFileIsKeptWhenTheUserDeclines is answered
            // No.
            ContainerProvider.RegisterInstance(new Fake<IMessageDialog>
            {
                OnCall = (m, a) =>
                {
                    Messages.Add(a.OfType<string>().First());
                    return a.OfType<EMessageDialogButtons>().Any() ? (object)EDialogResult.No : null;
                }
            }.Object);
            // Every Spring lookup passes its first argument, the object name, to aSpringObjects;
            // with no lookup given, every object is null.
            ContextRegistry.RegisterContext(new Fake<IApplicationContext> { OnCall = (m, a) => aSpringObjects?.Invoke((string)a[0]) }.Object);
        }

        public virtual void Dispose()
        {
            // Clears the static Spring registry and configuration so the next test starts without
            // this test's doubles.
            ContextRegistry.Clear();
            ConfigurationManager.Instance = null;
        }
    }

    [Collection("Container")]
    public class CsvManagerTests : FacadeTestBase
    {
        // OpenFileDialog keeps the first dialog it gets (another test may have handed it its own), so each test empties it
        // and it asks this test's Spring objects again
        private static readonly Fake<IOpenFileDialog> s_Dialog = new Fake<IOpenFileDialog>();
        /// <summary>
        /// A unique temporary folder per test; it is not created here, and Dispose deletes it only
        /// if the test made it.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly Dictionary<string, object> m_Settings = new Dictionary<string, object>();

        /// <summary>
        /// Only the name "OpenFileDialog" resolves: a GUI wrapper whose Wrap hands back the shared
        /// static dialog. A constructor initializer cannot use instance members, which is why the
        /// dialog is static.
        /// </summary>
        public CsvManagerTests() : base(n => n == "OpenFileDialog" ? new Fake<IGuiWrapper>().With("Wrap", s_Dialog.Object).Object : null)
        {
            m_Settings["Csv.Path"] = m_Folder;
            // GetValue reads the dictionary and throws KeyNotFoundException for a key never set.
            // Every other call counts as a store of a[1] under key a[0], so a folder saved by the
            // manager shows up in m_Settings.
            ConfigurationManager.Instance = new Fake<IConfigurationManager>
            {
                OnCall = (m, a) =>
                {
                    if (m == "GetValue") return m_Settings[(string)a[0]];
                    m_Settings[(string)a[0]] = a[1];
                    return null;
                }
            }.Object;
            // Every dialog call answers with <folder>\Export\ plus the call's third argument. In
            // these tests that path is Export\DN 300.csv.
            s_Dialog.OnCall = (m, a) => Path.Combine(m_Folder, "Export", (string)a[2]);
            // Clears the private static cache through reflection. If the field is renamed,
            // GetField returns null and SetValue throws a NullReferenceException.
            typeof(MIRAVEL.Facade.Interface.Dialogs.OpenFileDialog).GetField("m_OpenFileDialog", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void MeasurementIsWrittenAsCsvIntoTheChosenFolder()
        {
            string written = null;
            bool ok = new CsvManager().AdHocCsvExport("DN 300", aFile => { File.WriteAllText(written = aFile, "Diameter;296\r\n"); return true; }, "Csv.Path");

            string expected = Path.Combine(m_Folder, "Export", "DN 300.csv");
            Assert.True(ok);
            Assert.Equal(expected, written);
            Assert.Equal("Diameter;296\r\n", File.ReadAllText(expected));
            Assert.Equal(Path.GetDirectoryName(expected), m_Settings["Csv.Path"]);    // the folder is kept for the next export
            Assert.Equal(resMessageText.Csv_SaveToCsvFileSuccess, Messages.Single());
        }

        [Fact]
        public void ExistingFileIsKeptWhenTheUserDeclines()
        {
            // An existing target file makes the manager ask before overwriting. The base dialog
            // answers No, and the callback throws, so it must not be reached.
            Directory.CreateDirectory(Path.Combine(m_Folder, "Export"));
            File.WriteAllText(Path.Combine(m_Folder, "Export", "DN 300.csv"), "old");

            bool ok = new CsvManager().AdHocCsvExport("DN 300", aFile => throw new InvalidOperationException(), "Csv.Path");

            Assert.False(ok);
            Assert.Equal("old", File.ReadAllText(Path.Combine(m_Folder, "Export", "DN 300.csv")));
            Assert.Equal(resMessageText.Csv_SaveToCsvFileFileExistsText, Messages.Single());
        }

        public override void Dispose()
        {
            base.Dispose();
            // Runs after the base cleanup; the Exists check covers a test that never created the
            // folder.
            if (Directory.Exists(m_Folder)) Directory.Delete(m_Folder, true);
        }
    }

    [Collection("Container")]
    public class LicenceTests : FacadeTestBase
    {
        // the licence stand-in refuses every feature: the starts stop before any view is built
        [Fact]
        public void DiameterMeasurementNeedsItsLicence()
        {
            // With no licence, Start returns false and sets the out flag to false. Exactly one
            // message is shown: the resource text for the diameter measurement.
            Assert.False(new CoMeasurementDiameter().Start(out bool twoLaser));
            Assert.False(twoLaser);
            Assert.Equal(resMessageText.MeasDN_NoLic, Messages.Single());
        }

        [Fact]
        public void DeformationMeasurementNeedsItsLicence()
        {
            Assert.False(new CoMeasurementDeformation().Start(out IMeasurement measurement, out bool twoLaser));
            Assert.Null(measurement);
            Assert.False(twoLaser);
            // The deformation start shows a literal text rather than a resource string.
            Assert.Equal("No License", Messages.Single());
        }
    }

    public class ScrollablePagesTests
    {
        // as the two-laser recording does when it stops: the state may not be open (here no state is)
        [Fact]
        public void ClosingAStateThatIsNotOpenDoesNothing()
        {
            // No container setup is needed; the test only checks that closing a state that was
            // never opened leaves CurrentPage null.
            var pages = new MIRAVEL.Facade.Overview.CoScrollablePagesBase();
            pages.CloseState(EScrollablePagesStates.MEASUREMENT_2_LASER);
            Assert.Null(pages.CurrentPage);
        }
    }
}
