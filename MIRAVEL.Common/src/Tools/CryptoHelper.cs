/*
 * Computes hexadecimal digests of text. MD5 output is 32 lowercase hex characters, and SHA-1
 * output is 40 uppercase hex characters.
 */
namespace MIRAVEL.Common.Tools
{
    #region Using Directives

    using System;
    using System.Globalization;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    #endregion Using Directives

    public static class CryptoHelper
    {
        #region Public Methods and Operators

        public static string MD5CalcHash(string aString)
        {
            MD5CryptoServiceProvider lMD5 = new MD5CryptoServiceProvider();
            // Encoding.Default depends on the machine's code page, so the MD5 of non-ASCII text
            // can differ between systems.
            byte[] lBytes = Encoding.Default.GetBytes(aString);
            // BitConverter gives dash-separated pairs such as "AB-CD". The dashes are removed and
            // the result is lowercased.
            return BitConverter.ToString(lMD5.ComputeHash(lBytes)).Replace("-", string.Empty).ToLower(CultureInfo.InvariantCulture);
        }

        public static String SHA1CalcHash(string aString)
        {
            SHA1 lSHA1 = System.Security.Cryptography.SHA1.Create();
            StringBuilder lSB = new StringBuilder();
            
            // ASCII encoding turns every character outside ASCII into '?' before hashing.
            foreach (byte lCurrentByte in lSHA1.ComputeHash(Encoding.ASCII.GetBytes(aString)))
            {
                lSB.Append(lCurrentByte.ToString("X2"));
            }
            
            return lSB.ToString();
        }

        #endregion
    }
}
