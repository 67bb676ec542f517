/*
 * Verifies RSA signatures against a fixed public key embedded as XML. The provider is created on
 * first use of RSA and then reused. CheckRSASignature converts the data string to UTF-16
 * little-endian bytes and the signature from Base64, then checks it with SHA-1, so the signer must
 * have hashed the same UTF-16 bytes.
 */
using System.Security.Cryptography;
using System;

namespace LorsaDex.Keys
{
    public class SOLRAZOPublicKey
    {
        public const int RSA_KEY_SIZE = 512;

        static RSACryptoServiceProvider rsa;
        public static RSACryptoServiceProvider RSA
        {
            get
            {
                if (rsa == null)
                {
                    rsa = new RSACryptoServiceProvider(RSA_KEY_SIZE);
                    rsa.FromXmlString(
                        "<RSAKeyValue>" +
                        "<Modulus>2CNCAjWoD73jtRTPsw9GUZQo4RXHu8Cab9Hz9Sb1dBwgn/Vk5GvdXW1PLeQi0OG9JRk0aSUfX5aPrgNF7MUu0w==</Modulus>" +
                        "<Exponent>AQAB</Exponent>" +
                        "</RSAKeyValue>");
                }
                return rsa;
            }
        }

        public static bool CheckRSASignature(string signed_data, string signature)
        {
            byte[] data = System.Text.UnicodeEncoding.Unicode.GetBytes(signed_data);
            // Input that is not valid Base64 makes FromBase64String throw FormatException instead
            // of returning false.
            byte[] sig = Convert.FromBase64String(signature);

            return RSA.VerifyData(data, new SHA1CryptoServiceProvider(), sig);
        }
    }
}
