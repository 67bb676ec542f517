/*
 * Wraps one generated web-service client per instance, while all instances share logon state, an
 * active-session count and a VIN send history through static fields. The constructor opens the
 * client, counts itself and logs on only if no session is already logged on. Dispose uncounts and
 * logs off when the count reaches zero, so overlapping sessions share one logon. Send(Plate)
 * records each valid VIN with its send time and skips VINs already recorded unless resubmission is
 * allowed; it then posts the request XML and treats a TEXT reply ending in ACK as success. Logoff
 * also prunes history entries older than 60 minutes.
 */
using LorsaDex.Diagnostics;
using JusticeLink_File_Processor_4.Data;
using JusticeLink_File_Processor_4.JLinkWebService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace JusticeLink_File_Processor_4.JLinkAPI
{
	internal class WSSession : IDisposable
	{
		/// <summary>
		/// This session's own client. It stays null only if constructing the client threw, and
		/// Dispose and Logoff check for that case.
		/// </summary>
		private readonly JusticeLink4Client webservice;

		// *** Semi-temporary workaround to prevent multiple submissions of an invalid VIN ***
		private static bool logged_on = false;
		private static readonly object logged_on_lock = new object();
		private static int active_session_count = 0;
		private static readonly object active_session_count_lock = new object();
		/// <summary>
		/// Maps each VIN to the time it was first sent. It is shared by all sessions and by
		/// JLResponse through the static methods below, and used as its own lock.
		/// </summary>
		private static readonly Dictionary<string, DateTime> vins_sent = new Dictionary<string, DateTime>();

		public static bool HasVINBeenRecentlySent(Plate plate)
		{
			lock (vins_sent)
			{
				// Returns false for a plate without a valid VIN, even if its VIN text is in the
				// map.
				return plate.HasValidVIN && vins_sent.ContainsKey(plate.VIN);
			}
		}
		public static DateTime? GetVINPreviouslySentTime(Plate plate)
		{
			lock (vins_sent)
			{
				if (!plate.HasValidVIN || !vins_sent.ContainsKey(plate.VIN))
				{
					return null;
				}
				return vins_sent[plate.VIN];
			}
		}


		public WSSession()
		{
			// Fetch the web service object
			try
			{
				webservice = new JusticeLink4Client("BasicHttpBinding_IJusticeLink43");
				webservice.Open();
			}
			catch (Exception ex)
			{
				SOLRAZOError.Throw("Error opening connection to JLink", ex);
			}

			// Keep track of the number of active sessions
			lock (active_session_count_lock)
			{
				// The count rises even when opening the client failed, and Dispose lowers it
				// again, so the count stays balanced as long as every session is disposed.
				active_session_count++;
			}

			// Logs on with this session's client only if no session is logged on yet; otherwise
			// the existing shared logon is reused.
			Logon();
		}
		public void Dispose()
		{
			// Wait until there are no active sessions before logging out
			lock (active_session_count_lock)
			{
				active_session_count--;
				// Only the last session to be disposed logs off, and it does so with its own
				// client, which need not be the one that logged on.
				if (active_session_count == 0)
				{
					Logoff();
				}
			}
			if (webservice != null) webservice.Abort();	// release this session's connection
		}


		/// <summary>  Logon state </summary>
		public bool LoggedOn
		{
			get { lock (logged_on_lock) { return logged_on; } }
			private set { lock (logged_on_lock) { logged_on = value; } }
		}

		/// <summary>  Log onto the JLink server </summary>
		private bool Logon()
		{
            lock (logged_on_lock)
            {
                if (!logged_on)
                {
                    try
                    {
 
                        // Passes sRespURL, the same URL that JLResponse.BeginListener listens on.
                        webservice.Connect(WSConfig.sServerID, WSConfig.sAgency, WSConfig.sUserId,
                            WSConfig.sConnectPassword, WSConfig.sRespURL);

                        var r = webservice.Logon(WSConfig.sTermID, WSConfig.sOperator, WSConfig.sLogonPassword, null);
                        SOLRAZOMessage.Throw("Login Response: " + Environment.NewLine + r);
                        using (var reader = XmlReader.Create(new StringReader(r)))
                        {
                            while (reader.Read())
                            {
                                if (reader.IsStartElement("LOGON") && reader.ReadToDescendant("TEXT"))
                                {
                                    var text = reader.ReadElementContentAsString();
                                    // The flag is set only when the LOGON reply's TEXT starts with
                                    // 'Signed in'. Any other text leaves it false, so the next
                                    // session to be constructed tries again.
                                    logged_on = !string.IsNullOrEmpty(text) && text.StartsWith("Signed in");

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        SOLRAZOError.Throw("Error logging on to JLink", ex);
                        logged_on = false;
                    }
                }
                return logged_on;
            }
		}

		public bool Send(Plate plate)
		{
			return Send(plate, allow_vin_resubmission: false);
		}
		public bool Send(Plate plate, bool allow_vin_resubmission)
		{
			// Only allow a VIN to be submitted once per session
			if (!allow_vin_resubmission && plate.HasValidVIN)
			{
				lock (vins_sent)
				{
					if (vins_sent.ContainsKey(plate.VIN))
					{
						SOLRAZOWarning.Throw(string.Format("Warning: Skipping submission of VIN {0} since VIN was already sent at {1:G}",
							plate.VIN, vins_sent[plate.VIN]));
						// A duplicate returns true without sending, so callers see it as a
						// success.
						return true;
					}
					// The time is recorded before sending, so a failed send still counts as sent
					// until the entry is pruned.
					vins_sent.Add(plate.VIN, DateTime.Now);
				}
			}
			var xml = plate.GenerateRequestXML();
			return Send(xml);
		}
		public bool Send(string xml)
		{
			try
			{
                SOLRAZOMessage.Throw("Submitting XML: " + Environment.NewLine + xml);
				var r = webservice.Send(xml);
				SOLRAZOMessage.Throw("Submission response: " + Environment.NewLine + r);
				using (var reader = XmlReader.Create(new StringReader(r)))
				{
					while (reader.Read())
					{
						if (reader.IsStartElement("RESPONSE") && reader.ReadToDescendant("TEXT"))
						{
							var text = reader.ReadElementContentAsString();
							// Success means the first RESPONSE TEXT ends with ACK. A missing
							// element, any other text or an exception all give false.
							return !string.IsNullOrEmpty(text) && text.EndsWith("ACK");
						}
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				SOLRAZOError.Throw("Error submitting xml: " + Environment.NewLine + xml, ex);
				return false;
			}
		}

		/// <summary> Logout from JLink </summary>
		private void Logoff()
		{
			lock (logged_on_lock)
			{
				if (webservice != null && logged_on)
				{
					// The logoff reply is only logged, and a null reply is logged as empty text.
					var r = webservice.Logoff(WSConfig.sTermID, WSConfig.sOperator) ?? string.Empty;
					SOLRAZOMessage.Throw("Logoff Response: " + Environment.NewLine + r);
					webservice.DisConnect(WSConfig.sServerID);
					logged_on = false;
				}
			}
			lock (vins_sent)
			{
				var to_remove = new List<string>();
				// The cutoff is one hour before now: an entry sent 61 minutes ago is removed,
				// while one sent 59 minutes ago stays. Pruning runs only here, when the last
				// session disposes, and keys are collected first because the dictionary cannot
				// change while its keys are enumerated.
				var t = DateTime.Now.AddMinutes(-60);
				foreach (var key in vins_sent.Keys)
				{
					if (vins_sent[key] < t)
					{
						to_remove.Add(key);
					}
				}
				foreach (var key in to_remove)
				{
					vins_sent.Remove(key);
				}
			}
		}
	}
}
