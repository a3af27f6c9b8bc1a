/*
 * The BP10 button configuration is run in two shells. The first deletes the pattern folder so the
 * default pattern applies, maps the first slot to the laser command and saves. Between the shells
 * the saved XML is checked. The second shell reloads the mapping and presses the slot, which must
 * switch the crawler's laser on.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using Xunit;

namespace MIRAVEL.Tests.App
{
    [Collection("Container")]
    public class Bp10ButtonTests
    {
        [Fact]
        public void CommandsAreListedAMappingIsSavedAndReloadedAndItsButtonRunsTheCommandOnTheCrawler()
        {
            // The path is declared outside the using block so the saved file can be read after the
            // first shell is disposed.
            string patterns = null;
            using (var shell = new Shell())
            {
                patterns = Path.Combine(MIRAVELApplication.Instance.WorkingPath, @"Hardware\Bp10Config");
                // With no saved patterns, the default pattern applies, and its first slot holds
                // coupling.
                if (Directory.Exists(patterns)) Directory.Delete(patterns, true);
                shell.Click("Crawler/BP10 buttons");
                Control view = (Control)ContainerProvider.GetInstance<IViConfigBp10ButtonPanel>();
                T Find<T>(string aName) where T : Control => (T)view.Controls.Find(aName, true).Single();

                CheckButton[] commands = Find<DevExpress.XtraBars.PopupControlContainer>("bp10_popupControlContainer").Controls.OfType<CheckButton>().ToArray();
                // The pop-up holds one check button per command, 17 in all.
                Assert.Equal(17, commands.Length);
                // the default pattern starts with coupling; the arrow of the first slot opens the list, the laser command goes
                // in that slot and is saved
                DropDownButton slot = Find<DropDownButton>("dropDownButton_1");
                Assert.Equal(EBp10CommandButtons.COUPLING_ONOFF, ((ICommandButton)slot.Tag).CommandButtonName);
                // The cursor sits 8 px inside the right edge at mid-height, on the arrow part of
                // the slot, before the click.
                Cursor.Position = slot.PointToScreen(new Point(slot.Width - 8, slot.Height / 2));
                slot.PerformClick();
                commands.Single(c => ((ICommandButton)c.Tag).CommandButtonName == EBp10CommandButtons.LASER_ONOFF).PerformClick();
                Find<SimpleButton>("sbSavePattern").PerformClick();
            }
            // The slot named dropDownButton_1 is stored with ButtonIndex "0": names count from 1,
            // indices from 0.
            XElement saved = XDocument.Load(Path.Combine(patterns, "default.config")).Root.Elements("Button").Single(b => (string)b.Attribute("ButtonIndex") == "0");
            Assert.Equal("LASER_ONOFF", (string)saved.Attribute("MappedCommand"));

            using (var shell = new Shell())
            {
                shell.Click("Crawler/BP10 buttons");
                Control view = (Control)ContainerProvider.GetInstance<IViConfigBp10ButtonPanel>();
                var slot = (DropDownButton)view.Controls.Find("dropDownButton_1", true).Single();
                Assert.Equal(EBp10CommandButtons.LASER_ONOFF, ((ICommandButton)slot.Tag).CommandButtonName);
                // pressing the slot's button runs its command on the crawler: the lasers go on
                Assert.False(DeviceRegistration.Devices.Bob.Crawler.Laser);
                // OnMouseDown is protected, so reflection calls it with a left press at (10, 10)
                // in place of real input.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(slot, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                Assert.True(DeviceRegistration.Devices.Bob.Crawler.Laser);
            }
        }
    }
}
