/*
 * Computes SHA-256 digests of strings and byte arrays, and HMAC-SHA256 values. Strings are taken
 * as ASCII bytes, and the 32-byte digest gives 64 hex characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace LorsaDex.Encryption
{
	public class SHA256
	{
		public static string ComputeHash(string s)
		{
			return LorsaDex.ConvertEx.ToHexEncoding(SHA256.ComputeHash(Encoding.ASCII.GetBytes(s)));
		}

		public static string ComputeBase64Hash(string s)
		{
			return (string)new Base64String(SHA256.ComputeHash(Encoding.ASCII.GetBytes(s)));
		}

		public static byte[] ComputeHash(byte[] b)
		{
			using (SHA256CryptoServiceProvider MD5_algorithm = new SHA256CryptoServiceProvider())
			{
				return MD5_algorithm.ComputeHash(b);
			}
		}

		public static byte[] ComputeHMAC(byte[] data, byte[] key)
		{
			using (HMACSHA256 hmac = new HMACSHA256())
			{
				hmac.Key = key;
				return hmac.ComputeHash(data);
			}
		}
	}
}
