/*
 * Checks that DisplayNameLocalizedAttribute reads its display name from a non-public static
 * property of the resource type named by the key, and otherwise shows the key itself.
 */
using MIRAVEL.Service.Interface.Attributes;
using Xunit;

namespace MIRAVEL.Tests.ServiceInterface
{
    public class DisplayNameLocalizedAttributeTests
    {
        /// <summary>
        /// Holds a single internal static property, so "Depth" finds no member here and must fall
        /// back to its key.
        /// </summary>
        private static class Texts
        {
            internal static string Speed => "Geschwindigkeit";
        }

        [Fact]
        public void ShowsTheResourceTextOrElseTheKey()
        {
            Assert.Equal("Geschwindigkeit", new DisplayNameLocalizedAttribute("Speed", typeof(Texts)).DisplayName);
            Assert.Equal("Depth", new DisplayNameLocalizedAttribute("Depth", typeof(Texts)).DisplayName);
            Assert.Equal("Speed", new DisplayNameLocalizedAttribute("Speed", null).DisplayName);
        }
    }
}
