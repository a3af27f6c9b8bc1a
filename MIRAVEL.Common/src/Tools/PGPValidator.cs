/*
 * Checks a detached OpenPGP signature over a file's bytes with a public key. The signature and the
 * key can each be given as a file path or, when no such file exists, as the text itself. Both are
 * parsed before the data file is read, and parse failures throw instead of returning false.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;

namespace MIRAVEL.Common.Tools
{
	public static class PGPValidator
	{
		public static bool IsValid(string aFilePath, string aSignatureFilePath, string aPublicKeyFilePath)
		{
			PgpSignature sig = ReadSignatureFile(aSignatureFilePath);
			PgpPublicKey key = GetPublicKey(aPublicKeyFilePath);

			byte[] myByte = File.ReadAllBytes(aFilePath);

			return Verify(sig, myByte, key);
		}

		private static PgpPublicKey GetPublicKey(string aSignature)
		{
			return File.Exists(aSignature) ? GetPubKeyFromFile(aSignature) : ReadPublicKeyFromString(aSignature);
		}

		private static PgpPublicKey ReadPublicKeyFromString(string aSignatureString)
		{
			using(Stream inputStream = GetStreamFromString(aSignatureString))
			{
				return ReadPublicKeyFromStream(inputStream);
			}
		}

		private static Stream GetStreamFromString(string aString)
		{
			var stream = new MemoryStream();
			// The writer is flushed but not disposed, since disposing it would also close the
			// stream being returned.
			var writer = new StreamWriter(stream);
			writer.Write(aString);
			writer.Flush();
			// Rewind so the key parser reads from the start.
			stream.Position = 0;
			return stream;
		}

		private static PgpPublicKey GetPubKeyFromFile(string aKeyFilePath)
		{
			using(Stream inputStream = File.OpenRead(aKeyFilePath))
			{
				return ReadPublicKeyFromStream(inputStream);
			}
		}

		private static PgpPublicKey ReadPublicKeyFromStream(Stream input)
		{
			// GetDecoderStream accepts either ASCII-armored or binary key data.
			var rings = new PgpPublicKeyRingBundle(PgpUtilities.GetDecoderStream(input)).GetKeyRings();
			// First throws InvalidOperationException when the bundle holds no rings; otherwise
			// only the first key of the first ring is used.
			PgpPublicKeyRing ring = rings?.First();
			PgpPublicKey key = ring?.GetPublicKeys().FirstOrDefault();
			if(key == null) throw new ArgumentException("Can't find encryption key in key ring.");
			return key;
		}

		private static PgpSignature ReadSignatureFile(string aSignature)
		{
			if(!File.Exists(aSignature)) return ReadSignatureString(aSignature);
			using(var inputStream = new FileStream(aSignature, FileMode.Open, FileAccess.Read))
			{
				var decoderStream = PgpUtilities.GetDecoderStream(inputStream);

				var pgpObjectFactory = new PgpObjectFactory(decoderStream);

				// Only the first PGP object is read; anything other than a signature list, such as
				// compressed data, yields null here.
				var signatureList = pgpObjectFactory.NextPgpObject() as PgpSignatureList;
				if(signatureList == null) throw new InvalidOperationException("PgpObjectFactory could not create signature list");

				// Only the first signature in the list is checked.
				return signatureList[0];
			}
		}

		public static PgpSignature ReadSignatureString(string aSignatureString)
		{
			// Null is read as an empty string.
			using(var inputStream = new MemoryStream(Encoding.Default.GetBytes(aSignatureString ?? "")))
			{
				var decoderStream = PgpUtilities.GetDecoderStream(inputStream);

				var pgpObjectFactory = new PgpObjectFactory(decoderStream);

				var signatureList = pgpObjectFactory.NextPgpObject() as PgpSignatureList;
				if(signatureList == null) throw new InvalidOperationException("PgpObjectFactory could not create signature list");

				return signatureList[0];
			}
		}

		private static bool Verify(PgpSignature aSignature, byte[] aHash, PgpPublicKey aPublicKey)
		{
			// InitVerify must come before Update, and Verify only gives a meaningful result after
			// all data bytes have been fed in.
			aSignature.InitVerify(aPublicKey);

			aSignature.Update(aHash);

			return aSignature.Verify();
		}
	}
}
