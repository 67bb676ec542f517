/*
 * Returns an array of the requested length filled from the cryptographic random generator; a
 * length of 0 gives an empty array.
 */
using System.Security.Cryptography;

namespace LorsaDex.Encryption
{
	public class SecureRandom
	{
		public static byte[] GetRandomBytes(int length)
		{
			using (var rngCsp = new RNGCryptoServiceProvider())
			{
				var random_bytes = new byte[length];
				rngCsp.GetBytes(random_bytes);
				return random_bytes;
			}
		}
	}
}
