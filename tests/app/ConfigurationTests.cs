/*
 * Starts the application and checks two things. Every object that the executable's configuration
 * defines by id must resolve from the Spring context. Cancelling the configuration-elements dialog
 * must remove the rows added to its grid while it was open.
 */
using System.Configuration;
using System.Linq;
using System.Xml;
using MIRAVEL.Common.Interface.Container;
using Spring.Context.Support;
using Xunit;

namespace MIRAVEL.Tests.App
{
    [Collection("Container")]
    public class ConfigurationTests
    {
        [Fact]
        public void EveryObjectTheConfigurationDefinesResolvesAfterTheStart()
        {
            Startup.Initialize();
            var config = new XmlDocument();
            config.Load(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath);
            // Ids come from every <object> element in the config file, wherever it sits.
            var ids = config.GetElementsByTagName("object").Cast<XmlElement>().Select(e => e.GetAttribute("id")).ToList();
            // Keeps the test from passing with nothing checked.
            Assert.NotEmpty(ids);

            var failed = ids.Where(id =>
            {
                // A null object or an exception counts as failed, and the exception is printed so
                // the failing id can be traced.
                try { return ContextRegistry.GetContext().GetObject(id) == null; }
                catch (System.Exception ex) { System.Console.WriteLine(id + ": " + ex); return true; }
            }).ToList();
            Assert.Empty(failed);
        }

        [Fact]
        public void CancellingTheConfigurationElementsDropsEveryRowAddedMeanwhile()
        {
            using (var shell = new Shell())
            {
                int? added = null, left = null;
                shell.DialogOpen += form =>
                {
                    // Runs once, and only for the configuration dialog; a set value of left marks
                    // the work as done.
                    if (!(form is MIRAVEL.Gui.DevExp.Common.MIRAVELConfigurationDialog) || left != null) return;
                    var view = form.Controls.Find("ucConfiguration", true).OfType<MIRAVEL.Gui.DevExp.Common.ucConfiguration3>().Single();
                    int before = view.GridView.RowCount;
                    added = 0;
                    foreach (string name in new[] { "AddedRowOne", "AddedRowTwo" })
                    {
                        // AddNew on the grid's binding list appends a ConfigElement, which is
                        // named, typed as Bool and given a default before validation.
                        var element = (MIRAVEL.Common.Configuration.ConfigElement)((System.ComponentModel.IBindingList)view.GridView.DataSource).AddNew();
                        element.PropertyName = name;
                        element.DataType = MIRAVEL.Common.Interface.Configuration.EConfigDataType.Bool;
                        element.DefaultValue = "true";
                        // as the grid's row validation hands a new row over
                        if (((MIRAVEL.Gui.Interface.Common.IViConfiguration)view).ViewModel.ValidateOnAdd(element, view.GridView.RowCount - 1)) added++;
                    }
                    ((DevExpress.XtraEditors.SimpleButton)form.Controls.Find("cancelButton", true).Single()).PerformClick();
                    // Read after the cancel click, so it counts how many added rows survived; 0 is
                    // expected.
                    left = view.GridView.RowCount - before;
                };
                shell.Click("Configuration/Configuration elements");
                // Pumps messages until the handler has run, and fails if it never does.
                Assert.True(Shell.Pump(() => left != null));
                Assert.Equal(2, added);
                Assert.Equal(0, left);
            }
        }
    }
}
