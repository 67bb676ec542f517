/*
 * Manages X.509 certificates on Windows. It binds a certificate to a port through netsh, run via
 * cmd.exe. It looks certificates up by thumbprint in the local machine's personal store and reads
 * DNS names from the Subject Alternative Name extension. It checks a host name against those
 * names, including wildcards. It also supplies a validation callback that logs certificate errors
 * and accepts every certificate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace LorsaDex.Encryption
{
	public static class CertificatesEx
	{
		/// <summary>
		/// Ports already handled in this process, shared by all callers under its lock.
		/// </summary>
		private readonly static List<int> ports_registered = new List<int>();
		public static void RegisterCertificateForPort(X509Certificate2 certificate, int port)
		{
			bool b;
			// Checking and adding under one lock means that when two calls race for the same port,
			// only the first goes on to run netsh.
			lock (CertificatesEx.ports_registered)
			{
				b = CertificatesEx.ports_registered.Contains(port);
				if (!b)
				{
					CertificatesEx.ports_registered.Add(port);
				}
			}
			if (b)
			{
				Diagnostics.SOLRAZOWarning.Throw(string.Format("Skipping registration of certificate {0} on port {1}, as it's already registered", certificate.Thumbprint, port));
				return;
			}
			//Check for existing certificate registration
			if (MakeCommandLineCall(string.Format("/c netsh http show sslcert ipport=0.0.0.0:{0}", port)) == 0)
			{
				//Clear existing certificate registration
				MakeCommandLineCall(string.Format("/c netsh http delete sslcert ipport=0.0.0.0:{0}", port));
			}
			//Add certificate registration
			MakeCommandLineCall(string.Format("/c netsh http add sslcert ipport=0.0.0.0:{0} ", port) +
													"appid={" + AppInfo.EntryAssembly.AssemblyGUID + "} " +
													"certhash=" + certificate.Thumbprint);
		}

		/// <summary>
		/// Runs cmd.exe hidden with the given arguments, logs the command and its output, and
		/// returns the exit code.
		/// </summary>
		private static int MakeCommandLineCall(string arguments)
		{
			Diagnostics.SOLRAZOMessage.Throw(string.Format("Calling cmd.exe with the parameters {0}", arguments));
			ProcessStartInfo start_info = new ProcessStartInfo()
			{
				WindowStyle = ProcessWindowStyle.Hidden,
				FileName = "cmd.exe",
				Arguments = arguments,
				CreateNoWindow = true,
				UseShellExecute = false,
				RedirectStandardOutput = true
			};

			using (Process cmd_exe_process = Process.Start(start_info))
			{
				string output = cmd_exe_process.StandardOutput.ReadToEnd();	// read before the wait, or a full pipe stops both processes
				cmd_exe_process.WaitForExit();
				Diagnostics.SOLRAZOMessage.Throw(string.Format("cmd.exe exited with code {0}, and output:\n{1}", cmd_exe_process.ExitCode, output));
				return cmd_exe_process.ExitCode;
			}
		}

		public static X509Certificate2 GetCertificateByThumbprint(string thumbprint)
		{
			if (String.IsNullOrEmpty(thumbprint))
			{
				throw new ArgumentException("Invalid thumbprint specified, cannot be null or empty");
			}

			thumbprint = CleanupThumbprint(thumbprint);

			X509Store local_machine_certificate_store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
			try
			{
				local_machine_certificate_store.Open(OpenFlags.OpenExistingOnly);
				// validOnly is false, so expired or untrusted certificates also match. The first
				// match is returned, or null if none matches; the store is closed in both cases.
				foreach (X509Certificate2 current_certificate in local_machine_certificate_store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false))
				{
					return current_certificate;
				}
			}
			finally
			{
				local_machine_certificate_store.Close();
			}
			return null;
		}

		public static string CleanupThumbprint(string thumbprint)
		{
			// Turns a thumbprint as copied from a certificate viewer into the form used for
			// lookup: "AB:CD 12" becomes "abcd12".
			StringBuilder sb = new StringBuilder(thumbprint);
			sb.Replace(":", string.Empty);
			sb.Replace(" ", string.Empty);
			sb.Replace("\u200E", string.Empty); // This last replace is really important!
											//this character can be inserted automatically by Microsoft Notepad into the thumbprint
											//we sometimes read it from a file and thus stripping it is important
			return sb.ToString().ToLower().Trim();

		}

		public static string[] GetSubjectAlternativeNames(X509Certificate2 certificate)
		{
			const string subject_alt_name_tag = "Subject Alternative Name";
			const string dns_name_tag = "DNS Name=";

			List<string> names = new List<string>();

			// Mono leaves the friendly name of some extensions null, which .NET Framework names: compare null-safe
			string rawValue = certificate.Extensions.Cast<X509Extension>().Where((X509Extension n) => subject_alt_name_tag.Equals(n.Oid.FriendlyName, StringComparison.Ordinal)).Select((X509Extension n) => new AsnEncodedData(n.Oid, n.RawData)).Select((AsnEncodedData n) => n.Format(true)).FirstOrDefault<string>();
			if (rawValue != null)
			{
				string[] lines = rawValue.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
				foreach (string line in lines)
				{
					var groups = System.Text.RegularExpressions.Regex.Match(line, "^" + dns_name_tag + "(.*)").Groups;
					if (groups.Count > 0 && !string.IsNullOrEmpty(groups[1].Value))
					{
						names.Add(groups[1].Value);
					}
				}
			}

			return names.ToArray();
		}

		public static bool SubjectAlternativeNameMatch(string expected_hostname, X509Certificate2 certificate)
		{
			var alt_standard_names = GetSubjectAlternativeNames(certificate);

			return SubjectAlternativeNameMatch(expected_hostname, alt_standard_names);
		}

		/// <summary>
		/// A name starting with '*' matches any host ending with the rest of it, so "*.example.com"
		/// accepts "a.example.com" and also "a.b.example.com". Other names must equal the host,
		/// ignoring case. With no names the result is false.
		/// </summary>
		public static bool SubjectAlternativeNameMatch(string expected_hostname, params string[] valid_subject_names)
		{
			bool found = false;
			foreach (string subject_name in valid_subject_names)
			{
				if (subject_name.StartsWith("*"))
				{
					if (expected_hostname.EndsWith(subject_name.Substring(1), StringComparison.OrdinalIgnoreCase))
					{
						found = true;
					}
				}
				else if (string.Equals(subject_name, expected_hostname, StringComparison.OrdinalIgnoreCase))
				{
					found = true;
				}
				if (found) break;
			}

			return found;
		}

		public static RemoteCertificateValidationCallback AllowAllCertificates
		{
			get
			{
				// Errors are only logged; the callback returns true for every certificate.
				return (sender, certificate, chain, errors) =>
				{
					if (errors != SslPolicyErrors.None)
					{
						Diagnostics.SOLRAZOWarning.Throw(string.Format("HTTPS Request Certificate Error {0}", errors));
						if (sender != null)
						{
							Diagnostics.SOLRAZOMessage.Throw(string.Format("Sender: {0}", sender.ToString()));
						}
						if (certificate != null)
						{
							Diagnostics.SOLRAZOMessage.Throw(string.Format("Certificate: {0}", certificate.ToString()));
						}
						if (chain != null)
						{
							Diagnostics.SOLRAZOMessage.Throw(string.Format("Chain: {0}", chain.ToString()));
						}
					}
					return true;
				};
			}
		}

	}
}
