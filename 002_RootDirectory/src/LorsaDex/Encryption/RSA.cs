/*
 * Signs and verifies data with RSA over a SHA-1 digest. Keys are passed as Base64-encoded CSP key
 * blobs.
 */
using System;
using System.Security.Cryptography;

namespace LorsaDex.Encryption
{
	public class RSA
	{
		/// <summary>
		/// Needs a blob that contains the private key; VerifySignature needs only the public part.
		/// </summary>
		public static byte[] ComputeSignature(string private_key, byte[] data_to_sign)
		{
			using (RSACryptoServiceProvider rsa_csp = new RSACryptoServiceProvider())
			{
				rsa_csp.ImportCspBlob(Convert.FromBase64String(private_key));

				using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
				{
					return rsa_csp.SignData(data_to_sign, sha1);
				}
			}
		}

		public static bool VerifySignature(string public_key, byte[] data_to_sign, byte[] signature)
		{
			using (RSACryptoServiceProvider rsa_csp = new RSACryptoServiceProvider())
			{
				rsa_csp.ImportCspBlob(Convert.FromBase64String(public_key));

				using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
				{
					return rsa_csp.VerifyData(data_to_sign, sha1, signature);
				}
			}
		}
	}
}
