/*
 * Computes MD5 digests of strings, files and byte arrays, returned as raw bytes, hex text or
 * Base64 text. Strings are hashed as ASCII bytes, so any non-ASCII character is hashed as '?'. The
 * 16-byte digest gives 32 hex characters.
 */
using System.Security.Cryptography;
using System.Text;
using LorsaDex.IO;

namespace LorsaDex.Encryption
{
	public class MD5
	{
		public static string ComputeHash(string s)
		{
			return LorsaDex.ConvertEx.ToHexEncoding(MD5.ComputeHash(Encoding.ASCII.GetBytes(s)));
		}

		public static string ComputeBase64Hash(string s)
		{
			return (string)new Base64String(MD5.ComputeHash(Encoding.ASCII.GetBytes(s)));
		}

		public static string ComputeHash(FilePath file)
		{
			return LorsaDex.ConvertEx.ToHexEncoding(MD5.ComputeHash(file.ReadBytes()));
		}

		public static byte[] ComputeHash(byte[] b)
		{
			using (MD5CryptoServiceProvider MD5_algorithm = new MD5CryptoServiceProvider())
			{
				return MD5_algorithm.ComputeHash(b);
			}
		}
	}
}
