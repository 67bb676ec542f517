/*
 * Pairs an RSA key pair with an AES key and IV so that an AES key can be handed between two
 * instances. One side publishes RSAPublicKey. The other side calls ExportAESPrivateKey with that
 * public key to wrap its AES key. The first side unwraps it with ImportAESPrivateKey, after which
 * both hold the same AES key and IV. Encrypt and Decrypt then run whole streams through the shared
 * encryptor and decryptor built whenever the key changes.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LorsaDex.Encryption
{
	public sealed class AES_RSA: IDisposable
	{
		private const int AES_KEY_SIZE = 256;
		private const int BUFFER_SIZE = 256;

		private RijndaelManaged aes;
		private RSACryptoServiceProvider rsa;
		private ICryptoTransform encrypter;
		private ICryptoTransform decrypter;

		/// <summary>
		/// Creates a fresh RSA key pair and a random 256-bit AES key and IV.
		/// </summary>
		public AES_RSA()
		{
			rsa = new RSACryptoServiceProvider();

			aes = new RijndaelManaged();
			aes.KeySize = AES_KEY_SIZE;

			aes.GenerateKey();
			aes.GenerateIV();
			this.encrypter = aes.CreateEncryptor(aes.Key, aes.IV);
			this.decrypter = aes.CreateDecryptor(aes.Key, aes.IV);
		}

		public AES_RSA(AES_RSA parent)
		{
			rsa = new RSACryptoServiceProvider();
			// Exporting with true includes the private part, so the copy can unwrap keys just as
			// its parent can.
			rsa.ImportParameters(parent.rsa.ExportParameters(true));

			aes = new RijndaelManaged();
			aes.KeySize = AES_KEY_SIZE;
			aes.Key = parent.aes.Key;
			aes.IV = parent.aes.IV;

			this.encrypter = aes.CreateEncryptor(aes.Key, aes.IV);
			this.decrypter = aes.CreateDecryptor(aes.Key, aes.IV);
		}

		public void Dispose()
		{
			aes.Dispose();
			rsa.Dispose();
		}

		public RSAParameters RSAPublicKey
		{
			get { return rsa.ExportParameters(false); }
		}

		/// <summary>
		/// Unwraps the AES key with this instance's private RSA key. The key size follows the
		/// length of the unwrapped key, and both transforms are rebuilt so later Encrypt and
		/// Decrypt calls use it.
		/// </summary>
		public void ImportAESPrivateKey(AESKey value)
		{
			aes = new RijndaelManaged();
			aes.Key = (new RSAPKCS1KeyExchangeDeformatter(rsa)).DecryptKeyExchange(value.Key);
			aes.IV = value.IV;
			this.encrypter = aes.CreateEncryptor(aes.Key, aes.IV);
			this.decrypter = aes.CreateDecryptor(aes.Key, aes.IV);
		}

		public void ImportAESPrivateKey(AESKey value, RSACryptoServiceProvider _rsa)
		{
			aes = new RijndaelManaged();
			aes.Key = (new RSAPKCS1KeyExchangeDeformatter(_rsa)).DecryptKeyExchange(value.Key);
			aes.IV = value.IV;
			this.encrypter = aes.CreateEncryptor(aes.Key, aes.IV);
			this.decrypter = aes.CreateDecryptor(aes.Key, aes.IV);
		}

		/// <summary>
		/// Wraps the AES key with the receiver's public key using PKCS#1 key exchange; the IV is
		/// sent unwrapped.
		/// </summary>
		public AESKey ExportAESPrivateKey(RSAParameters public_key)
		{
			RSACryptoServiceProvider T = new RSACryptoServiceProvider();
			T.ImportParameters(public_key);
			return new AESKey((new RSAPKCS1KeyExchangeFormatter(T)).CreateKeyExchange(aes.Key, aes.GetType()), aes.IV);
		}

		/// <summary>
		/// Reads the source in 256-byte chunks until Read returns 0, and that final empty write
		/// adds nothing. FlushFinalBlock then adds the padding. The result is an in-memory stream
		/// rewound to position 0.
		/// </summary>
		public Stream Encrypt(Stream source)
		{
			MemoryStream temp = new MemoryStream();
			CryptoStream s = new CryptoStream(temp, encrypter, CryptoStreamMode.Write);

			int count;
			byte[] temp_data = new byte[BUFFER_SIZE];

			do
			{
				count = source.Read(temp_data, 0, BUFFER_SIZE);
				s.Write(temp_data, 0, count);
				s.Flush();
			} while (count > 0);
			s.FlushFinalBlock();

			temp.Position = 0;
			return temp;
		}

		/// <summary>
		/// Mirrors Encrypt with the decryptor. FlushFinalBlock removes the padding and throws if
		/// the input does not decrypt to valid padding.
		/// </summary>
		public Stream Decrypt(Stream source)
		{
			MemoryStream temp = new MemoryStream();
			CryptoStream s = new CryptoStream(temp, decrypter, CryptoStreamMode.Write);

			int count;
			byte[] temp_data = new byte[BUFFER_SIZE];

			do
			{
				count = source.Read(temp_data, 0, BUFFER_SIZE);
				s.Write(temp_data, 0, count);
				s.Flush();
			} while (count > 0);
			s.FlushFinalBlock();

			temp.Position = 0;
			return temp;
		}

		public class AESKey
		{
			private byte[] key;
			private byte[] iv;

			public AESKey(string s)
			{
				// Expects at least two '\n'-separated hex lines, the key first and then the IV.
				string[] values = s.Split('\n');
				this.key = ConvertEx.FromHexEncoding(values[0]);
				this.iv = ConvertEx.FromHexEncoding(values[1]);
			}

			public AESKey(byte[] key, byte[] iv)
			{
				this.key = key;
				this.iv = iv;
			}

			public byte[] Key
			{
				get { return this.key; }
			}

			public byte[] IV
			{
				get { return this.iv; }
			}

			public string ToExportString()
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(ConvertEx.ToHexEncoding(key));
				sb.AppendLine(ConvertEx.ToHexEncoding(iv));
				return sb.ToString();
			}

		}
	}
}
