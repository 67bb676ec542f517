/*
 * Binds an X.509 certificate to an HTTP port through the Windows netsh tool, and finds a
 * certificate in the local machine store by thumbprint. The two methods share no state.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;

namespace LorsaDex.Encryption 
{
    public class Certificates 
    {
        public static void RegisterCertificateForPort(X509Certificate2 certificate, int port) 
        {
            ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.WindowStyle = ProcessWindowStyle.Hidden;
            processInfo.FileName    = "cmd.exe";
            processInfo.Arguments =
                "/c netsh http add sslcert ipport=0.0.0.0:" + port + " appid={" + AppInfo.EntryAssembly.AssemblyGUID + "} certhash=" + certificate.Thumbprint;

            // Blocks until netsh exits; its exit code is not checked.
            Process.Start(processInfo).WaitForExit();
        }

        public static X509Certificate2 GetCertificateByThumbprint(string thumbprint) 
        {
            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ArgumentException("Invalid thumbprint specified, cannot be null or empty");
            }

            // Spaces are stripped so "AB CD EF" matches "ABCDEF".
            thumbprint = thumbprint.Replace(" ", string.Empty);

            X509Store store = new X509Store(StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);

            // Only certificates valid right now and passing chain validation are searched, so an
            // expired match returns null.
            foreach (X509Certificate2 cert in store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now,
                validOnly: true)) 
            {
                // Case is ignored, so "abcdef" matches "ABCDEF".
                if (thumbprint.Equals(cert.Thumbprint, StringComparison.CurrentCultureIgnoreCase)) 
                {
                    return cert;
                }
            }
            store.Close();

            return null;
        }
    }
}
