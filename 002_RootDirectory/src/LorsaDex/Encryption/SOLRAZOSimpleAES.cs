/*
 * Encrypts and decrypts with one AES instance shared by the whole process. Every method locks it,
 * so the key and IV of one call cannot change under another. SetSOLRAZOGenuineKey must run before
 * the other methods so that all of them use a known key. Each encryption draws a fresh IV and puts
 * it in front of the ciphertext, and Decrypt reads it back from there. The string overloads use
 * UTF-16 text and Base64.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LorsaDex.Encryption
{
	public class SOLRAZOSimpleAES
	{
		private static RijndaelManaged aes = new RijndaelManaged();

		public static void SetSOLRAZOGenuineKey(byte[] key)
		{
			lock (aes)
			{
				//AES should pad shorter key lengths, but crypto++ sometimes complains if the key isn't set to some of the more 'popular' key sizes
				//this implementation resizes the key to fit key sizes we know crypto++ supports (128/256) -  it also repeats the key to fill them all out
				byte[] new_key = new byte[aes.KeySize / 8];
				int copied = 0;
				while (copied < new_key.Length)
				{
					int amt_to_copy = new_key.Length - copied;
					amt_to_copy = Math.Min(amt_to_copy, key.Length);

					Array.Copy(key, 0, new_key, copied, amt_to_copy);
					copied += amt_to_copy;
				}

				aes.Key = new_key;
			}
		}

		public static string Encrypt(string decrypted_string)
		{
			return Convert.ToBase64String(SOLRAZOSimpleAES.Encrypt(Encoding.Unicode.GetBytes(decrypted_string)));
		}

		/// <summary>
		/// The output is the IV followed by the ciphertext.
		/// </summary>
		public static byte[] Encrypt(byte[] decrypted_data)
		{
			lock (aes)
			{
				aes.GenerateIV();
				using (MemoryStream output = new MemoryStream())
				{
					using (CryptoStream stream = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
					{
						stream.Write(decrypted_data, 0, decrypted_data.Length);
						stream.FlushFinalBlock();

						output.Position = 0;
						byte[] final_output = new byte[aes.IV.Length + output.Length];
						Array.Copy(aes.IV, final_output, aes.IV.Length);

						output.Read(final_output, aes.IV.Length, (int)output.Length);

						return final_output;
					}
				}
			}
		}

		public static string Decrypt(string encrypted_string)
		{
			byte[] decrypted = Decrypt(Convert.FromBase64String(encrypted_string));
			return Encoding.Unicode.GetString(decrypted, 0, decrypted.Length);
		}

		public static byte[] Decrypt(byte[] encrypted_data)
		{
			lock (aes)
			{
				// The first block-size bytes are the IV written by Encrypt; the rest is
				// ciphertext.
				byte[] iv = new byte[aes.BlockSize / 8];
				Array.Copy(encrypted_data, iv, iv.Length);

				aes.IV = iv;

				using (MemoryStream output = new MemoryStream())
				{
					using (CryptoStream stream = new CryptoStream(output, aes.CreateDecryptor(), CryptoStreamMode.Write))
					{
						stream.Write(encrypted_data, iv.Length, encrypted_data.Length - iv.Length);
						stream.FlushFinalBlock();

						output.Position = 0;
						byte[] final_output = new byte[output.Length];
						output.Read(final_output, 0, final_output.Length);

						return final_output;
					}
				}
			}
		}
	}
}
