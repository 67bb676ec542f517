/*
 * Loads connection, logon and listener settings from the executable's appSettings into static
 * properties, and installs a process-wide check for outbound HTTPS certificates. Initialize must
 * run before JLResponse.BeginListener or any WSSession, because both read these properties.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Security;

namespace JusticeLink_File_Processor_4.JLinkAPI
{
	internal class WSConfig
	{
		private static string sORI;

		/// <summary>  Initialize the WCF web service global settings. </summary>
		public static void Initialize()
		{
			// Every key except sCertThumbprint must be present, because reading Value on a missing
			// entry fails and Initialize throws. sCertThumbprint becomes null when it is absent.
			var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			sServerID = config.AppSettings.Settings["sServerID"].Value;
			sAgency = config.AppSettings.Settings["sAgency"].Value;
			sUserId = config.AppSettings.Settings["sUserId"].Value;
			sConnectPassword = config.AppSettings.Settings["sConnectPassword"].Value;
			// sRespURL is both the address JLResponse listens on and the callback address
			// WSSession passes to Connect.
			sRespURL = config.AppSettings.Settings["sRespURL"].Value;
			sCertThumbprint = (config.AppSettings.Settings.AllKeys.Contains("sCertThumbprint") == false) ? null : config.AppSettings.Settings["sCertThumbprint"].Value;
			sTermID = config.AppSettings.Settings["sTermID"].Value;
			sOperator = config.AppSettings.Settings["sOperator"].Value;
			sLogonPassword = config.AppSettings.Settings["sLogonPassword"].Value;
			sORI = config.AppSettings.Settings["sORI"].Value;

			// Only accept HTTPS certificates that pass validation
			ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(
				(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
				System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors sslPolicyErrors) =>
				{ return sslPolicyErrors == SslPolicyErrors.None; });
        }


		public static string sServerID { get; private set; }
		public static string sAgency { get; private set; }
		public static string sUserId { get; private set; }
		public static string sConnectPassword { get; private set; }
		public static string sTermID { get; private set; }
		public static string sOperator { get; private set; }
		public static string sLogonPassword { get; private set; }
		public static string ORI { get { if (!string.IsNullOrEmpty(sORI)) return sORI; return sLogonPassword; } }
		public static string sRespURL { get; private set; }
		public static string sCertThumbprint { get; private set; }
		/// <summary>
		/// LDI and OPID return the terminal ID and operator settings under other names.
		/// </summary>
		public static string LDI { get { return sTermID; } }
		public static string OPID { get { return sOperator; } }
	}
}
