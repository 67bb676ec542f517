/*
 * Computes SHA-1 digests of strings, files and byte arrays, and keyed HMAC-SHA1 values. Strings
 * are hashed as ASCII bytes. The 20-byte digest gives 40 hex characters.
 */
using System.Security.Cryptography;
using System.Text;
using LorsaDex.IO;

namespace LorsaDex.Encryption
{
	public class SHA
	{
		public static string ComputeHash(string s)
		{
			return LorsaDex.ConvertEx.ToHexEncoding(SHA.ComputeHash(Encoding.ASCII.GetBytes(s)));
		}

		public static string ComputeBase64Hash(string s)
		{
			return (string)new Base64String(SHA.ComputeHash(Encoding.ASCII.GetBytes(s)));
		}

		public static string ComputeHash(FilePath file)
		{
			return LorsaDex.ConvertEx.ToHexEncoding(SHA.ComputeHash(file.ReadBytes()));
		}

		public static byte[] ComputeHash(byte[] b)
		{
			using (SHA1CryptoServiceProvider MD5_algorithm = new SHA1CryptoServiceProvider())
			{
				return MD5_algorithm.ComputeHash(b);
			}
		}

		/// <summary>
		/// The key is set before hashing, so the same data and key always give the same 20-byte
		/// value.
		/// </summary>
		public static byte[] ComputeHMAC(byte[] data, byte[] key)
		{
			using (HMACSHA1 hmac = new HMACSHA1())
			{
				hmac.Key = key;
				return hmac.ComputeHash(data);
			}
		}
	}
}
