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
            var ids = config.GetElementsByTagName("object").Cast<XmlElement>().Select(e => e.GetAttribute("id")).ToList();
            Assert.NotEmpty(ids);

            var failed = ids.Where(id =>
            {
                try { return ContextRegistry.GetContext().GetObject(id) == null; }
                catch (System.Exception ex) { System.Console.WriteLine(id + ": " + ex); return true; }
            }).ToList();
            Assert.Empty(failed);
        }
    }
}
