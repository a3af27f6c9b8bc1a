/*
 * Encrypts and decrypts strings with Windows DPAPI in current-user scope. The entropy is built
 * once, in the constructor, from the first processor's ProcessorId followed by a fixed string.
 * Ciphertext is stored as Base64, and only the same Windows user with the same entropy can decrypt
 * it. SecureString values are bridged to plain strings by ToInsecureString and ToSecureString.
 */
using MIRAVEL.Common.Interface.WebService;
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Management;

namespace MIRAVEL.Common.WebService
{
  public class SecurityManager : ISecurityManager
  {
    private static String m_PreSalt = "PRE_SALT_PLACEHOLDER";

    byte[] m_Entropy = null;

    public SecurityManager()
    {
      m_Entropy = GetSalt();
    }

    /// <summary>
    /// verschlüsselt einen string
    /// </summary>
    public string EncryptString(SecureString aInput)
    {
      // The text becomes UTF-16 bytes before protection, and DecryptString decodes them with the
      // same encoding.
      byte[] encryptedData = ProtectedData.Protect(Encoding.Unicode.GetBytes(ToInsecureString(aInput)), m_Entropy, DataProtectionScope.CurrentUser);
      return Convert.ToBase64String(encryptedData);
    }

    /// <summary>
    /// entschlüsselt einen string
    /// </summary>
    public SecureString DecryptString(string aEncryptedData)
    {
      try
      {
        byte[] decryptedData = ProtectedData.Unprotect(Convert.FromBase64String(aEncryptedData), m_Entropy, DataProtectionScope.CurrentUser);
        return ToSecureString(Encoding.Unicode.GetString(decryptedData));
      }
      catch
      {
        // Any failure, such as invalid Base64 or a different user or entropy, yields an empty
        // SecureString instead of an exception.
        return new SecureString();
      }
    }

    /// <summary>
    /// erstellt einen secure string
    /// </summary>
    public SecureString ToSecureString(string aInput)
    {
      SecureString secure = new SecureString();
      foreach (var c in aInput)
      {
        secure.AppendChar(c);
      }
      secure.MakeReadOnly();
      return secure;
    }

    /// <summary>
    /// erstellt einen normalen string
    /// </summary>
    public string ToInsecureString(SecureString aInput)
    {
      string returnValue = string.Empty;
      IntPtr ptr = Marshal.SecureStringToBSTR(aInput);
      try
      {
        returnValue = Marshal.PtrToStringBSTR(ptr);
      }
      finally
      {
        // Runs even if reading fails, zeroing the unmanaged copy before it is freed.
        Marshal.ZeroFreeBSTR(ptr);
      }
      return returnValue;
    }

    /// <summary>
    /// erstellt den salt
    /// </summary>
    private byte[] GetSalt()
    {
      ManagementObjectSearcher mgmtObjSearcher = new ManagementObjectSearcher("Select ProcessorId From Win32_processor");
      string processorId = "";

      try
      {
        ManagementObjectCollection moCollection = mgmtObjSearcher.Get();
        foreach (ManagementObject mo in moCollection)
        {
          processorId = Convert.ToString(mo.Properties["ProcessorId"].Value);
          break;
        }
      }
      catch (NotImplementedException)
      {
        // Mono has no WMI: as when no processor is returned.
      }

      // With no processor returned, or with a null ProcessorId that Convert.ToString turns into an
      // empty string, the entropy is the fixed string alone.
      return Encoding.Unicode.GetBytes(processorId + m_PreSalt);
    }
  }
}
