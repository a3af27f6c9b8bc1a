/*
 * Pairs EncryptString with DecryptString and ToSecureString with ToInsecureString, so that each
 * method takes the type the other returns.
 */
using System.Security;

namespace MIRAVEL.Common.Interface.WebService
{
    /// <summary>
    /// Interface to allow encrypting/decrypting data
    /// </summary>
    public interface ISecurityManager
    {
        string EncryptString(SecureString aInput);

        SecureString DecryptString(string aEncryptedData);

        SecureString ToSecureString(string aInput);

        string ToInsecureString(SecureString aInput);
    }
}
