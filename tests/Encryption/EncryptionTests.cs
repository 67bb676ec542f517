/*
 * Checks the library's hashing, HMAC, RSA signing, AES encryption, certificate lookup and stream
 * helpers, either against fixed expected values or by requiring round trips to return the original
 * data. The certificate test changes the local machine's personal store, so it needs write access
 * there. It and the file tests undo their changes in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using LorsaDex;
using LorsaDex.Encryption;
using LorsaDex.IO;
using LorsaDex.Keys;
using Xunit;

namespace Tests.Encryption
{
	public class EncryptionTests
	{
		/// <summary>
		/// Shared message for the HMAC, RSA and AES tests. KEY doubles as a second message that
		/// must fail verification against FOX's signature.
		/// </summary>
		private static readonly byte[] FOX = Encoding.ASCII.GetBytes("The quick brown fox jumps over the lazy dog");
		private static readonly byte[] KEY = Encoding.ASCII.GetBytes("key");

		/// <summary>
		/// Digests are compared as lowercase hex, the form ToHexEncoding gives (ConvertExTests
		/// expects "00ff10").
		/// </summary>
		private static string Hex(byte[] bytes)
		{
			return ConvertEx.ToHexEncoding(bytes);
		}

		[Fact]
		public void HashesOfStringsBytesAndFiles()
		{
			// The file holds the same "abc" as the string inputs, so each file hash must equal its
			// string hash.
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "abc");
			try
			{
				// These are the standard MD5, SHA-1 and SHA-256 digests of "abc". Each Base64
				// variant encodes the same digest bytes as its hex form.
				Assert.Equal("900150983cd24fb0d6963f7d28e17f72", LorsaDex.Encryption.MD5.ComputeHash("abc"));
				Assert.Equal("kAFQmDzST7DWlj99KOF/cg==", LorsaDex.Encryption.MD5.ComputeBase64Hash("abc"));
				Assert.Equal("900150983cd24fb0d6963f7d28e17f72", LorsaDex.Encryption.MD5.ComputeHash(new FilePath(path)));
				Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", SHA.ComputeHash("abc"));
				Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", SHA.ComputeHash(new FilePath(path)));
				Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", SHA.ComputeBase64Hash("abc"));
				Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", LorsaDex.Encryption.SHA256.ComputeHash("abc"));
				Assert.Equal("ungWv48Bz+pBQUDeXa4iI7ADYaOWF3qctBD/YfIAFa0=", LorsaDex.Encryption.SHA256.ComputeBase64Hash("abc"));
				// HMAC results come back as raw bytes, hence the Hex call. The key is the three
				// ASCII bytes of "key".
				Assert.Equal("de7c9b85b8b78aa6bc8a7a36f70a90701c9db4d9", Hex(SHA.ComputeHMAC(FOX, KEY)));
				Assert.Equal("f7bc83f430538424b13298e6aa6fb143ef4d59a14946175997479dbc2d1a3cd8", Hex(LorsaDex.Encryption.SHA256.ComputeHMAC(FOX, KEY)));
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void RsaSignaturesWithCspKeyBlobs()
		{
			string private_key, public_key;
			// The keys reach the library only as Base64 text of CSP blobs. The private blob
			// carries the public part too, so signing needs only private_key.
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
			{
				private_key = Convert.ToBase64String(rsa.ExportCspBlob(true));
				public_key = Convert.ToBase64String(rsa.ExportCspBlob(false));
			}

			byte[] signature = LorsaDex.Encryption.RSA.ComputeSignature(private_key, FOX);

			Assert.True(LorsaDex.Encryption.RSA.VerifySignature(public_key, FOX, signature));
			// The same signature over different data must fail, so verification depends on the
			// message and not only on the key.
			Assert.False(LorsaDex.Encryption.RSA.VerifySignature(public_key, KEY, signature));
			// The built-in public key refuses a signature that its private key did not make
			Assert.False(SOLRAZOPublicKey.CheckRSASignature("licensed to nobody", Convert.ToBase64String(signature.Take(64).ToArray())));
		}

		[Fact]
		public void SimpleAesEncryptsWithTheKeySet()
		{
			// The key is set before any Encrypt or Decrypt call, since every call below relies on
			// it. A nine-byte key is accepted here.
			SOLRAZOSimpleAES.SetSOLRAZOGenuineKey(Encoding.ASCII.GetBytes("short key"));
			string encrypted = SOLRAZOSimpleAES.Encrypt("Plate 123ABC");
			byte[] encrypted_bytes = SOLRAZOSimpleAES.Encrypt(FOX);

			Assert.NotEqual(encrypted, SOLRAZOSimpleAES.Encrypt("Plate 123ABC"));	// a new IV each time
			Assert.Equal("Plate 123ABC", SOLRAZOSimpleAES.Decrypt(encrypted));
			Assert.Equal(FOX, SOLRAZOSimpleAES.Decrypt(encrypted_bytes));
			// SecureRandom returns exactly the requested length, and two 16-byte draws are
			// expected to differ.
			Assert.Equal(32, SecureRandom.GetRandomBytes(32).Length);
			Assert.NotEqual(SecureRandom.GetRandomBytes(16), SecureRandom.GetRandomBytes(16));
		}

		[Fact]
		public void AesKeyIsSentWrappedInRsaThenStreamsGoBothWays()
		{
			using (AES_RSA receiver = new AES_RSA())
			using (AES_RSA sender = new AES_RSA())
			{
				// The sender's AES key goes out wrapped with the receiver's RSA public key and
				// through its export string, as it would travel over a wire. Only after the import
				// do both sides share one AES key, so the Encrypt and Decrypt calls must come
				// after this.
				AES_RSA.AESKey wrapped = new AES_RSA.AESKey(sender.ExportAESPrivateKey(receiver.RSAPublicKey).ToExportString());
				receiver.ImportAESPrivateKey(wrapped);

				Stream to_receiver = sender.Encrypt(new MemoryStream(FOX));
				Assert.Equal(FOX, StreamEx.ReadBytes(receiver.Decrypt(to_receiver)));
				// The reply travels the other way with the same shared key, so the key works in
				// both directions.
				Stream reply = receiver.Encrypt(StreamEx.CreateStream("received"));
				Assert.Equal("received", StreamEx.ReadString(sender.Decrypt(reply)));
			}
		}

		[Fact]
		public void CertificateFoundByThumbprintAndItsNamesMatched()
		{
			X509Certificate2 certificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "localhost.pfx"), "test");
			// The certificate is installed in the LocalMachine personal store first so the lookup
			// below can find it. Opening the store ReadWrite needs write rights.
			X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
			store.Open(OpenFlags.ReadWrite);
			store.Add(new X509Certificate2(certificate.RawData));
			try
			{
				// The thumbprint is passed in colon-separated form, yet the found certificate's
				// Thumbprint must equal the file's.
				X509Certificate2 found = CertificatesEx.GetCertificateByThumbprint("13:0D:74:13:1B:4F:41:DF:0D:73:51:B5:8A:F5:D9:01:E4:24:A3:A2");
				Assert.Equal(certificate.Thumbprint, found.Thumbprint);
				Assert.Null(CertificatesEx.GetCertificateByThumbprint(new string('0', 40)));

				// Subject alternative names come back in this order, including a wildcard entry.
				Assert.Equal(new[] { "localhost", "*.justicelink.test" }, CertificatesEx.GetSubjectAlternativeNames(found));
				// Matching ignores case, and the wildcard covers a single label under
				// justicelink.test. A different domain does not match.
				Assert.True(CertificatesEx.SubjectAlternativeNameMatch("LOCALHOST", found));
				Assert.True(CertificatesEx.SubjectAlternativeNameMatch("jlink.justicelink.test", found));
				Assert.False(CertificatesEx.SubjectAlternativeNameMatch("justicelink.example", found));
				// This callback accepts the certificate even when the policy errors report a name
				// mismatch.
				Assert.True(CertificatesEx.AllowAllCertificates(null, found, null, SslPolicyErrors.RemoteCertificateNameMismatch));
			}
			finally
			{
				// Runs even when an assert fails, so no certificate is left behind in the machine
				// store.
				store.Remove(certificate);
				store.Close();
			}
		}

		[Fact]
		public void StreamHelpersAndWebServiceFiles()
		{
			MemoryStream copy = new MemoryStream();
			StreamEx.CopyStream(StreamEx.CreateStream("plate list"), copy);
			StreamEx.WriteBytes(copy, new byte[] { (byte)'!' });
			// Writing moves the MemoryStream's position to the end, so it is reset to read back
			// the eleven characters.
			copy.Position = 0;
			Assert.Equal("plate list!", StreamEx.ReadString(copy));
			Assert.Equal(FOX, new MemoryStream(FOX).ReadBytes());

			// The GUID keeps the name unique between runs, and the expected FileName is checked
			// against it.
			string path = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N") + ".csv");
			File.WriteAllBytes(path, FOX);
			try
			{
				WebServiceFile file = new WebServiceFile(new FilePath(path));
				Assert.Equal(Path.GetFileName(path), file.FileName);
				// FileData holds the file's bytes as Base64 text, so decoding it must give FOX
				// back.
				Assert.Equal(FOX, Convert.FromBase64String((string)file.FileData));
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
