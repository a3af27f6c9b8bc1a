/*
 * Returns the MD5 digest of a string as 32 lowercase hex characters with no dashes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace MIRAVEL.Common.Tools
{
	public static class MD5Helper
	{
		public static string CalcHash(string aString)
		{
			HashAlgorithm crypt = new MD5CryptoServiceProvider();
			// Bytes come from Encoding.Default, so the hash of non-ASCII text depends on that
			// encoding.
			Byte[] dataBytes = Encoding.Default.GetBytes(aString);

			return BitConverter.ToString(crypt.ComputeHash(dataBytes))
				.Replace("-", String.Empty)
				.ToLower(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
