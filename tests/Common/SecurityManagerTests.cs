/*
 * Checks that the security manager's string encryption round-trips, and that text which is not
 * base64 decrypts to an empty string instead of throwing.
 */
using MIRAVEL.Common.Interface.WebService;
using Xunit;

namespace MIRAVEL.Tests.Common
{
    public class SecurityManagerTests
    {
        [Fact]
        public void EncryptedTextDecryptsToTheOriginal()
        {
            ISecurityManager security = CommonContainer.Get<ISecurityManager>();

            string encrypted = security.EncryptString(security.ToSecureString("pass word"));

            Assert.NotEqual("pass word", encrypted);
            Assert.Equal("pass word", security.ToInsecureString(security.DecryptString(encrypted)));
            Assert.Equal(string.Empty, security.ToInsecureString(security.DecryptString("not base64!")));
        }
    }
}
