/*
 * Hosts a SOAP endpoint that receives XML responses pushed by the remote service, queues them, and
 * parses them on a background thread into ROLookupResult records. BeginListener builds the WCF
 * host in code from WSConfig settings, so WSConfig.Initialize must run first, and then starts the
 * ResponseProcessor thread. ResponseMessage is called by WCF for each incoming message and only
 * appends it to the shared static response_queue under a lock. ResponseProcessor drains that queue
 * every 100 ms and passes each message to ProcessResponse. ProcessResponse turns TEXT report
 * blocks into import-file records and, for LIST/VEHLIST blocks, resubmits a VIN query through a
 * new WSSession.
 */
using LorsaDex;
using LorsaDex.Diagnostics;
using LorsaDex.Encryption;
using JusticeLink_File_Processor_4.Data;
using JLSoapCommon;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace JusticeLink_File_Processor_4.JLinkAPI
{
	/// <summary>  WCF .NET Remoting interface that exposes methods that can be remotely invoked by the JLink server. </summary>
	[ServiceBehavior(Name = "JLSoapCommon", Namespace = "http://SolmeZaConsulting.com/")]
	internal class JLResponse : MarshalByRefObject, IJLSoapResponse
	{
		/// <summary>  Initialize the WCF .NET Remoting configuration. </summary>
		public static void BeginListener()
		{
			// Any exception while building or opening the host, such as a malformed sRespURL or a
			// port that cannot be bound, is caught here and passed to SOLRAZOError.Throw with a
			// fixed message instead of reaching the caller directly.
			try
			{
				SOLRAZOMessage.Throw("Starting JLink Response Listener...");

				// Build WCF Configuration file in memory
				var baseAddress = new Uri(WSConfig.sRespURL);
				// ServiceHost is given the type rather than an instance, so WCF constructs
				// JLResponse objects itself; that is why the queue they feed is static and shared
				// by every instance.
				var host = new ServiceHost(typeof(JLResponse), baseAddress);
				var binding = new BasicHttpBinding();
                // Both limits are 65536; WCF rejects an incoming message or string content larger
                // than this before ResponseMessage ever runs.
                binding.MaxReceivedMessageSize = 65536;
                binding.ReaderQuotas.MaxStringContentLength = 65536;
				// The metadata behavior publishes the service description by GET at the base
				// address, over HTTPS or HTTP depending on which branch below matches the URL
				// scheme.
				var mexBehavior = new ServiceMetadataBehavior();

				// Apply HTTPS-specific settings
				if (baseAddress.Scheme.Equals("https", StringComparison.CurrentCultureIgnoreCase))
				{
					// Transport mode puts TLS on the listener itself, which needs the certificate
					// bound to the port further down.
					binding.Security.Mode = BasicHttpSecurityMode.Transport;
					mexBehavior.HttpsGetEnabled = true;
					mexBehavior.HttpsGetUrl = baseAddress;

					// The thumbprint comes from the optional sCertThumbprint setting.
					var certificate = CertificatesEx.GetCertificateByThumbprint(WSConfig.sCertThumbprint);
					if (certificate == null)
					{
						SOLRAZOError.Throw("Unable to find the specified HTTPS certificate");
					}
					else
					{
						SOLRAZOMessage.Throw("Binding certificate " + certificate.Thumbprint + " to port " + baseAddress.Port);
						// The certificate is bound to the listening port and also assigned to the
						// host's service credentials; both steps are done together.
						CertificatesEx.RegisterCertificateForPort(certificate, baseAddress.Port);
						host.Credentials.ServiceCertificate.Certificate = certificate;
					}
				}

				// Apply HTTP-specific settings
				else
				{
					// Plain HTTP path: there is no transport security, and metadata is served by
					// HTTP GET.
					mexBehavior.HttpGetEnabled = true;
					mexBehavior.HttpGetUrl = baseAddress;
				}

				// Finish and open the listener
				host.AddServiceEndpoint(typeof(IJLSoapResponse), binding, string.Empty);
				// The endpoint added above uses an empty relative address, so it sits at the base
				// address itself; behaviors must be added before Open, because WCF applies them
				// when the host opens.
				host.Description.Behaviors.Add(mexBehavior);
				host.Open();
				SOLRAZOMessage.Throw("JLink Response Listener open at " + host.Description.Endpoints[0].ListenUri.AbsoluteUri);

				// Start the response processing thread
				(new Thread(ResponseProcessor)).Start();
			}
			catch (Exception ex)
			{
				SOLRAZOError.Throw("Error initializing the remoting configuration", ex);
			}
		}


		/// <summary>
		/// Holds messages that have been received but not yet parsed. It is shared by every
		/// JLResponse instance and the processor thread, serves as its own lock object, and every
		/// access to it goes through lock(response_queue).
		/// </summary>
		private static List<string> response_queue = new List<string>();


		/// <summary>  Invoked Remotely by JLink when an XML response is received from the DMV or NLETS.</summary>
		public bool ResponseMessage(string sTermID, string sRespMsg)
		{
			// Null or empty bodies are refused with false and never queued. Any other text returns
			// true as soon as it is queued, before parsing, so the return value says nothing about
			// whether parsing later succeeds.
			if (string.IsNullOrEmpty(sRespMsg))
			{
				return false;
			}

			// Parse the service response
			SOLRAZOMessage.Throw("JLink Response: " + Environment.NewLine + sRespMsg);
			// This only enqueues under the lock; parsing happens later on the ResponseProcessor
			// thread, so the call returns quickly to the sender.
			lock (response_queue)
			{
				response_queue.Add(sRespMsg);
			}

			return true;
		}


		/// <summary>
		/// Runs on the thread started by BeginListener and is the only consumer of response_queue.
		/// As a default foreground thread, it keeps the process alive until AppInfo.ShuttingDown
		/// becomes true.
		/// </summary>
		private static void ResponseProcessor()
		{
			// Process all messages in the queue and then process new messages until the service exits
			while (!AppInfo.ShuttingDown)
			{
				string[] msgs;
				// A snapshot is taken and the queue emptied inside the lock, then the messages are
				// parsed outside it, so ResponseMessage is not blocked during parsing. Example:
				// three queued messages give an array of 3 and an empty queue, and anything
				// arriving meanwhile waits for the next pass.
				lock (response_queue)
				{
					msgs = response_queue.ToArray();
					response_queue.Clear();
				}
				foreach (var msg in msgs)
				{
					ProcessResponse(msg);
				}
				// With this 100 ms poll, a message waits at most about 100 ms plus the time taken
				// to parse the current batch.
				Thread.Sleep(100);
			}

			// Process any remaining messages in the queue
			lock (response_queue)
			{
				// After shutdown is signalled, anything that arrived since the last snapshot is
				// parsed here while the lock is held, so late ResponseMessage calls wait until
				// this drain finishes.
				foreach (var msg in response_queue)
				{
					ProcessResponse(msg);
				}
				response_queue.Clear();
			}
		}


		/// <summary>  Process a ready_response XML reaponse from the DMV </summary>
		private static void ProcessResponse(string response)
		{
			// Each RESPONSE element's inner XML is parsed in two passes: first for TEXT report
			// blocks, then for LIST/VEHLIST blocks. Any exception, whether malformed XML, a bad
			// date or an owner field set before a NAME: line, ends processing of this message in
			// the catch below; earlier WriteToImportFile calls are not undone.
			try
			{
				using (var reader = XmlReader.Create(new StringReader(response)))
				{
					// The IsStartElement test comes first so that, when ReadInnerXml has already
					// landed on a following RESPONSE, the loop does not call Read and step past
					// it.
					while (reader.IsStartElement("RESPONSE") || reader.Read())	// ReadInnerXml leaves the reader on the next node already
					{
						if (reader.IsStartElement("RESPONSE"))
						{
							// ReadInnerXml returns RESPONSE's children as a string. The string is
							// parsed twice with fragment conformance because it can hold several
							// top-level elements side by side, such as TEXT and LIST.
							var inner_xml = reader.ReadInnerXml();
							var inner_settings = new XmlReaderSettings()
							{
								ConformanceLevel = ConformanceLevel.Fragment,
							};
							using (var inner_reader = XmlReader.Create(new StringReader(inner_xml), inner_settings))
							{
								while (inner_reader.Read())
								{
									// Depth 0 in the fragment reader means a direct child of
									// RESPONSE; a TEXT element nested any deeper is ignored.
									if (inner_reader.Depth == 0 && inner_reader.NodeType == XmlNodeType.Element && inner_reader.Name == "TEXT")
									{
										// The TEXT content is a plain-text report divided into
										// sections by lines like *** HEADER ***. Each TEXT element
										// produces its own ROLookupResult.
										var text = inner_reader.ReadElementContentAsString();
										var result = new ROLookupResult();
										using (var sr = new StringReader(text))
										{
											// header is the current section title, and lines
											// before the first header only supply requested_plate.
											// The two flags together mark the single line right
											// after a header, which the previous-owner sections
											// use to keep or discard earlier data. owner is the
											// record being built until a blank line completes it.
											string line, header = null;
											var is_first_header = false;
											var is_first_line_after_header = false;
											string requested_plate = null;
											var previous_registrant_match_found = false;
											RegisteredOwner owner = null;
											while ((line = sr.ReadLine()) != null)
											{
												// A header is a line that starts and ends with ***
												// after trimming; for example, '*** VEHICLE
												// INFORMATION ***' becomes 'VEHICLE INFORMATION'.
												// The header line itself carries no data.
												if (line.Trim().StartsWith("***") &&
													line.Trim().EndsWith("***"))
												{
													header = line.Trim().TrimStart('*').TrimEnd('*').Trim();
													is_first_header = true;
													is_first_line_after_header = false;
													continue;
												}
												// The first line after a header gets
												// is_first_line_after_header set true for that line
												// only; every later line clears it again.
												if (is_first_header)
												{
													is_first_header = false;
													is_first_line_after_header = true;
												}
												else
												{
													is_first_line_after_header = false;
												}

												// Before any header, only a LIC: line matters, and
												// it records the plate that was requested.
												if (header == null)
												{
													if (line.Trim().StartsWith("LIC:"))
													{
														// Only grab the requested plate number
														Match m_lic = Regex.Match(line, @"LIC: \S+");
														if (!m_lic.Success)
														{
															continue;
														}
														// Example: 'LIC: ABC123' matches, and Substring(5)
														// drops 'LIC: ', leaving 'ABC123'. Unlike the
														// vehicle-section pattern, this one needs no
														// trailing space, so the plate may end the line.
														requested_plate = m_lic.Value.Substring(5).Trim();
													}
													continue;
												}
												switch (header)
												{
													case "VEHICLE INFORMATION":
														{
															// Only grab the first plate number if there are multiple matches
															if (line.Trim().StartsWith("LIC:"))
															{
																// This pattern needs a space after the plate, so a
																// LIC: value at the very end of the line does not
																// match and the line is skipped. \S+ stops at the
																// first space, so only the first token is captured.
																Match m_lic = Regex.Match(line, @"LIC: \S+ ");
																if (!m_lic.Success)
																{
																	continue;
																}
																result.PlateNumber = m_lic.Value.Substring(5).Trim().Replace(" ", string.Empty); // Remove embedded spaces (e.g. " 987ABC " to "987ABC")
															}
															else if (line.Trim().StartsWith("LIT:"))
															{
																Match m_lit = Regex.Match(line, @"LIT: \S+ ");
																if (!m_lit.Success)
																{
																	continue;
																}
																// 'LIT: ' is five characters long, so Substring(5)
																// leaves just the plate type token.
																result.PlateType = m_lit.Value.Substring(5).Trim();
															}
															else if (line.Trim().StartsWith("REG STATUS:"))
															{
																Match m_rs = Regex.Match(line, @"REG STATUS: \S+ ");
																if (!m_rs.Success)
																{
																	continue;
																}
																// 'REG STATUS:' is 11 characters long, so
																// Substring(11) keeps the following space, which
																// Trim then removes. Example: 'REG STATUS: VALID '
																// gives 'VALID'.
																result.RegStatus = m_rs.Value.Substring(11).Trim();
															}
															else if (line.Trim().StartsWith("PLATE STATUS:"))
															{
																// '.*  ' is greedy, so the match runs to the last
																// double space on the line. With 'PLATE STATUS:
																// ACTIVE  EXP DATE: ...', Substring(13) gives '
																// ACTIVE  ', which trims to 'ACTIVE'.
																Match m_ps = Regex.Match(line, @"PLATE STATUS: .*  ");
																if (m_ps.Success)
																{
																	result.PlateStatus = m_ps.Value.Substring(13).Trim();
																}
																// The expiry date is matched separately on the same
																// line, so a status is still kept when no date is
																// present.
																Match m_ped = Regex.Match(line, @"EXP DATE: \d{8}");
																if (!m_ped.Success)
																{
																	continue;
																}
																// 'EXP DATE:' is 9 characters long, so Substring(9)
																// plus Trim leaves the 8 digits, read as month, day
																// and four-digit year. \d{8} checks the digit count
																// only; an impossible month or day makes ParseExact
																// throw, which ends this message.
																result.RegExpDate = DateTime.ParseExact(m_ped.Value.Substring(9).Trim(),
																	"MMddyyyy", DateTimeFormatInfo.CurrentInfo);
															}
															else if (line.Trim().StartsWith("VIN:"))
															{
																// VIN, year and make share one line and are matched
																// separately. VIN and year need a trailing space;
																// make does not, because it can end the line. A
																// missing make only leaves Make unset, since VIN and
																// year are already stored.
																Match m_vin = Regex.Match(line, @"VIN: \S+ ");
																if (m_vin.Success)
																{
																	result.VIN = m_vin.Value.Substring(5).Trim();
																}
																Match m_vyr = Regex.Match(line, @"VYR: \S+ ");
																if (m_vyr.Success)
																{
																	result.Year = m_vyr.Value.Substring(5).Trim();
																}
																Match m_vma = Regex.Match(line, @"VMA: \S+");
																if (!m_vma.Success)
																{
																	continue;
																}
																result.Make = m_vma.Value.Substring(5).Trim();
															}
															else if (line.Trim().StartsWith("STYLE:"))
															{
																// 'BODY TYPE:' is 10 characters long, and it is
																// searched for on the STYLE: line. The greedy '.+  '
																// runs to the last double space, so the body type is
																// everything up to that point, trimmed.
																Match m_bty = Regex.Match(line, @"BODY TYPE: .+  ");
																if (!m_bty.Success)
																{
																	continue;
																}
																result.BodyType = m_bty.Value.Substring(10).Trim();
															}
														}
														break;

													case "CURRENT REGISTERED OWNER(S)":
														{
															// A blank line completes the owner being built; a
															// blank line with no open owner is ignored.
															if (line.Trim() == string.Empty)
															{
																if (owner == null)
																{
																	continue;
																}

																// Discard lessor or lien records
																if (owner.OwnerType != "LESSOR" && owner.OwnerType != "LIEN")
																{
																	result.Owners.Add(owner);
																}
																owner = null;
															}
															else if (line.Trim().StartsWith("NAME:"))
															{
																// Substring(6) drops 'NAME: ', and the rest of the
																// line becomes the full name. A second NAME: before
																// a blank line replaces the unfinished owner without
																// adding it to Owners.
																owner = new RegisteredOwner()
																{
																	FullName = line.Trim().Substring(6).Trim(),
																};
															}
															else if (line.Trim().StartsWith("OWNER TYPE:"))
															{
																// This branch and the ADDRESS and CITY/STATE/ZIP
																// branches write into owner, so they expect an
																// earlier NAME: line in the section. Without one,
																// owner is null and the assignment throws into the
																// outer catch.
																Match m_ro_oty = Regex.Match(line, @"OWNER TYPE: \S+ ");
																if (m_ro_oty.Success)
																{
																	// 'OWNER TYPE:' is 11 characters long, so
																	// Substring(11) plus Trim leaves the type token that
																	// the LESSOR/LIEN filter compares against.
																	owner.OwnerType = m_ro_oty.Value.Substring(11).Trim();
																}
																Match m_ro_soc = Regex.Match(line, @"SOC: \d{9}");
																if (m_ro_soc.Success)
																{
																	// 'SOC: ' is five characters long, which leaves
																	// exactly the 9 matched digits.
																	owner.SSN = m_ro_soc.Value.Substring(5).Trim();
																}
																Match m_ro_dob = Regex.Match(line, @"DOB: \d{8}");
																if (!m_ro_dob.Success)
																{
																	continue;
																}
																// The same MMddyyyy rule as the expiry date applies:
																// the 8 digits are guaranteed, but a valid date is
																// not.
																owner.DOB = DateTime.ParseExact(
																	m_ro_dob.Value.Substring(5).Trim(), "MMddyyyy", DateTimeFormatInfo.CurrentInfo);
															}
															else if (line.Trim().StartsWith("ADDRESS:"))
															{
																Match m_ro_add = Regex.Match(line, @"ADDRESS: .+  COUNTY:");
																if (!m_ro_add.Success)
																{
																	continue;
																}
																// 'ADDRESS: ' is 9 characters long, and the match
																// must end in two spaces plus 'COUNTY:'. After Trim
																// the value therefore ends in the 7 characters
																// 'COUNTY:', which the next line cuts off before
																// trimming the double space. Example: 'ADDRESS:
																// <street>  COUNTY:' gives '<street>'.
																owner.Street1 = m_ro_add.Value.Substring(9).Trim();
																owner.Street1 = owner.Street1.Substring(0, owner.Street1.Length - 7).Trim(); // Remove the " COUNTY:"
															}
															else if (line.Trim().StartsWith("CITY/STATE/ZIP:"))
															{
																Match m_ro_csz = Regex.Match(line, @"CITY/STATE/ZIP: .+,");
																if (m_ro_csz.Success)
																{
																	// 'CITY/STATE/ZIP: ' is 16 characters long. '.+,' is
																	// greedy, so the city runs up to the last comma on
																	// the line, and that comma is then trimmed off.
																	owner.City = m_ro_csz.Value.Substring(16).Trim().TrimEnd(',');
																}
																Match m_ro_cst = Regex.Match(line, @", [A-Z][A-Z]  ");
																if (m_ro_cst.Success)
																{
																	// The pattern ', XX  ' puts the two-letter state at
																	// offset 2.
																	owner.State = m_ro_cst.Value.Substring(2, 2);
																}
																Match m_ro_csz2 = Regex.Match(line, @", [A-Z][A-Z]  \d{5,9}");
																if (!m_ro_csz2.Success)
																{
																	continue;
																}
																// Offset 6 skips ', XX  ', leaving 5 to 9 ZIP
																// digits; with fewer digits, or none, Zip stays
																// unset.
																owner.Zip = m_ro_csz2.Value.Substring(6).Trim();
															}
														}
														break;

													// 8 is the maximum number of previous owner header sections
													case "PREVIOUS REGISTERED OWNER 1":
													case "PREVIOUS REGISTERED OWNER 2":
													case "PREVIOUS REGISTERED OWNER 3":
													case "PREVIOUS REGISTERED OWNER 4":
													case "PREVIOUS REGISTERED OWNER 5":
													case "PREVIOUS REGISTERED OWNER 6":
													case "PREVIOUS REGISTERED OWNER 7":
													case "PREVIOUS REGISTERED OWNER 8":
														{
															// Skip if a record that matches the requested plate number has already been found
															if (previous_registrant_match_found)
															{
																// Once one previous-owner section has been accepted,
																// every line of every later previous-owner section
																// is ignored.
																continue;
															}

															// The decision uses the first line after the header,
															// comparing requested_plate with result.PlateNumber
															// as collected so far. Example: requested 'ABC123'
															// with current plate 'ABC123' keeps everything,
															// while current plate 'XYZ999' clears the data and
															// parses this section, starting with this same line,
															// as the new candidate. With no requested plate, the
															// current data is kept.
															if (is_first_line_after_header)
															{
																// Keep the information collected so far if the requested plate number is missing or matches
																if (string.IsNullOrEmpty(requested_plate))
																{
																	previous_registrant_match_found = true;
																	continue;
																}
																else if (requested_plate.Equals(result.PlateNumber, StringComparison.CurrentCultureIgnoreCase))
																{
																	previous_registrant_match_found = true;
																	continue;
																}
																else
																{
																	// Discard the previous registrant record
																	result.Owners.Clear(); // Only collect owners from the first matching record
																	// VIN, make, year, body type and plate type are not
																	// cleared here, so they still come from the vehicle
																	// section.
																	result.PlateNumber = null;
																	result.RegExpDate = null;
																	result.RegStatus = null;
																	result.PlateStatus = null;
																}
															}

															// These branches follow the same field rules as the
															// current-owner section, except that a failed match
															// only leaves that one field unset instead of
															// skipping the rest of the branch.
															if (line.Trim().StartsWith("LIC:"))
															{
																Match m_lic = Regex.Match(line, @"LIC: \S+ ");
																if (m_lic.Success)
																{
																	result.PlateNumber = m_lic.Value.Substring(5).Trim().Replace(" ", string.Empty); // Remove embedded spaces (e.g. " 987ABC " to "987ABC")
																}
															}
															else if (line.Trim().StartsWith("REG STATUS:"))
															{
																Match m_rs = Regex.Match(line, @"REG STATUS: \S+ ");
																if (m_rs.Success)
																{
																	result.RegStatus = m_rs.Value.Substring(11).Trim();
																}
															}
															else if (line.Trim().StartsWith("PLATE STATUS:"))
															{
																Match m_ps = Regex.Match(line, @"PLATE STATUS: .*  ");
																if (m_ps.Success)
																{
																	result.PlateStatus = m_ps.Value.Substring(13).Trim();
																}
																Match m_ped = Regex.Match(line, @"EXP DATE: \d{8}");
																if (m_ped.Success)
																{
																	result.RegExpDate = DateTime.ParseExact(m_ped.Value.Substring(9).Trim(),
																		"MMddyyyy", DateTimeFormatInfo.CurrentInfo);
																}
															}
															else if (line.Trim() == string.Empty)
															{
																if (owner == null)
																{
																	continue;
																}

																// Discard lessor or lien records
																if (owner.OwnerType != "LESSOR" && owner.OwnerType != "LIEN")
																{
																	result.Owners.Add(owner);
																}
																owner = null;
															}
															else if (line.Trim().StartsWith("NAME:"))
															{
																owner = new RegisteredOwner()
																{
																	FullName = line.Trim().Substring(6).Trim(),
																};
															}
															else if (line.Trim().StartsWith("OWNER TYPE:"))
															{
																Match m_ro_oty = Regex.Match(line, @"OWNER TYPE: \S+ ");
																if (m_ro_oty.Success)
																{
																	owner.OwnerType = m_ro_oty.Value.Substring(11).Trim();
																}
																Match m_ro_soc = Regex.Match(line, @"SOC: \d{9}");
																if (m_ro_soc.Success)
																{
																	owner.SSN = m_ro_soc.Value.Substring(5).Trim();
																}
																Match m_ro_dob = Regex.Match(line, @"DOB: \d{8}");
																if (m_ro_dob.Success)
																{
																	owner.DOB = DateTime.ParseExact(m_ro_dob.Value.Substring(5).Trim(), "MMddyyyy", DateTimeFormatInfo.CurrentInfo);
																}
															}
															else if (line.Trim().StartsWith("ADDRESS:"))
															{
																Match m_ro_add = Regex.Match(line, @"ADDRESS: .+  COUNTY:");
																if (m_ro_add.Success)
																{
																	owner.Street1 = m_ro_add.Value.Substring(9).Trim();
																	owner.Street1 = owner.Street1.Substring(0, owner.Street1.Length - 7).Trim(); // Remove the " COUNTY:"
																}
															}
															else if (line.Trim().StartsWith("CITY/STATE/ZIP:"))
															{
																Match m_ro_csz = Regex.Match(line, @"CITY/STATE/ZIP: .+,");
																if (m_ro_csz.Success)
																{
																	owner.City = m_ro_csz.Value.Substring(16).Trim().TrimEnd(',');
																}
																Match m_ro_cst = Regex.Match(line, @", [A-Z][A-Z]  ");
																if (m_ro_cst.Success)
																{
																	owner.State = m_ro_cst.Value.Substring(2, 2);
																}
																Match m_ro_csz2 = Regex.Match(line, @", [A-Z][A-Z]  \d{5,9}");
																if (m_ro_csz2.Success)
																{
																	owner.Zip = m_ro_csz2.Value.Substring(6).Trim();
																}
															}
														}
														break;
												}
											}

											// The last owner when no blank line follows it
											if (owner != null && owner.OwnerType != "LESSOR" && owner.OwnerType != "LIEN")
											{
												result.Owners.Add(owner);
											}
										}

										// Save record because at least one field is populated
										if (!string.IsNullOrEmpty(result.PlateNumber) || !string.IsNullOrEmpty(result.VIN))
										{
											// Each TEXT element is written separately, so one
											// response can produce several import records.
											result.WriteToImportFile();
										}
									}
								}
							}

                            // Parse NLETS results
                            // Get all the fields from the response
                            using (var inner_reader = XmlReader.Create(new StringReader(inner_xml), inner_settings))
                            {
                                // This second pass uses a fresh reader over the same inner XML and
                                // looks for LIST elements directly under RESPONSE.
                                while (inner_reader.Read())
                                {
                                    if (inner_reader.Depth == 0 && inner_reader.NodeType == XmlNodeType.Element && inner_reader.Name == "LIST")
                                    {
                                        while (inner_reader.Read())
                                        {
                                            // Stopping at LIST's end tag lets the outer loop
                                            // resume after it and find any further LIST.
                                            if (inner_reader.Depth == 0 && inner_reader.NodeType == XmlNodeType.EndElement && inner_reader.Name == "LIST")
                                            {
                                                break;
                                            }
                                            // Each VEHLIST child of LIST gets a fresh result and a
                                            // fresh owner object.
                                            if (inner_reader.Depth == 1 && inner_reader.NodeType == XmlNodeType.Element &&
                                                inner_reader.Name == "VEHLIST")
                                            {
                                                var _result_v = new ROLookupResult();
                                                var _owner_v = new RegisteredOwner();
                                                // Scans the VEHLIST children until its end tag is
                                                // reached; the EOF check ends the loop on truncated
                                                // input.
                                                while (!inner_reader.EOF)
                                                {
                                                    if (inner_reader.Depth == 1 && inner_reader.NodeType == XmlNodeType.EndElement && inner_reader.Name == "VEHLIST")
                                                    {
                                                        break;
                                                    }
                                                    // Depth 2 elements are the VEHLIST fields.
                                                    // ReadElementContentAsString consumes the element
                                                    // and leaves the reader on the next node, so the
                                                    // continue skips the Read below. INSURANCE is
                                                    // excluded because that method throws on an element
                                                    // with children; the Read below steps through its
                                                    // content node by node instead.
                                                    if (inner_reader.Depth == 2 && inner_reader.NodeType == XmlNodeType.Element && inner_reader.Name != "INSURANCE")
                                                    {
                                                        var tag = inner_reader.Name;
                                                        var value = inner_reader.ReadElementContentAsString();
                                                        // Tags not listed here are read and discarded.
                                                        switch (tag)
                                                        {
                                                            case "DOB":
                                                                // Dates here use TryParseExact, so a bad value
                                                                // leaves the field unset instead of throwing, unlike
                                                                // the TEXT parsing above.
                                                                if (DateTime.TryParseExact(value, "MMddyyyy", DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out var dob))
                                                                {
                                                                    _owner_v.DOB = dob;
                                                                }
                                                                break;
                                                            case "LIC":
                                                                // Spaces are removed from the plate; for example,
                                                                // 'ABC 123' becomes 'ABC123'.
                                                                _result_v.PlateNumber = value.Trim().Replace(" ", string.Empty);
                                                                break;
                                                            case "LPE":
                                                                if (DateTime.TryParseExact(value, "MMddyyyy", DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out var lpe))
                                                                {
                                                                    _result_v.RegExpDate = lpe;
                                                                }
                                                                break;
                                                            case "ONF":
                                                                _owner_v.FirstName = value;
                                                                break;
                                                            case "ONL":
                                                                _owner_v.LastName = value;
                                                                break;
                                                            case "ONM":
                                                                _owner_v.MiddleName = value;
                                                                break;
                                                            case "OAD":
                                                                _owner_v.Street1 = value;
                                                                break;
                                                            case "OCT":
                                                                _owner_v.City = value;
                                                                break;
                                                            case "OST":
                                                                _owner_v.State = value;
                                                                break;
                                                            case "RGS":
                                                                _result_v.RegStatus = value;
                                                                break;
                                                            case "OZP":
                                                                _owner_v.Zip = value;
                                                                break;
                                                            case "SOC":
                                                                _owner_v.SSN = value;
                                                                break;
                                                            case "VIN":
                                                                _result_v.VIN = value;
                                                                break;
                                                            case "VMA":
                                                                _result_v.Make = value;
                                                                break;
                                                            case "VST":
                                                                _result_v.BodyType = value.Trim();
                                                                break;
                                                            case "VYR":
                                                                _result_v.Year = value;
                                                                break;
                                                            case "OTY":
                                                                _owner_v.OwnerType = value;
                                                                break;
                                                        }
                                                        continue;
                                                    }
                                                    inner_reader.Read();
                                                }

                                                // Resubmit the query for this VIN
                                                if (!string.IsNullOrEmpty(_result_v.VIN))
                                                {
                                                    // Only this VEHLIST's VIN is carried forward, in a
                                                    // new Plate holding nothing else, to be sent as a
                                                    // fresh query.
                                                    var vinplate = new Plate()
                                                    {
                                                        VIN = _result_v.VIN,
                                                    };
                                                    // A VIN already in WSSession's sent history is not
                                                    // resubmitted. The warning shows when it was sent,
                                                    // or DateTime.MinValue if that lookup returns null.
                                                    if (WSSession.HasVINBeenRecentlySent(vinplate))
                                                    {
                                                        SOLRAZOWarning.Throw(string.Format("Warning: Skipping submission of VIN {0} since VIN was already sent at {1:G}",
                                                            vinplate.VIN, WSSession.GetVINPreviouslySentTime(vinplate) ?? DateTime.MinValue));
                                                    }
                                                    else
                                                    {
                                                        // A session is opened just for this resubmission,
                                                        // and disposing it logs off only if no other session
                                                        // is still active.
                                                        using (var js = new WSSession())
                                                        {
                                                            // Make 3 attempts to send the VIN
                                                            for (var i = 1; i <= 3; i++)
                                                            {
                                                                SOLRAZOMessage.Throw("Resubmitting VIN " + _result_v.VIN + ", try #" + i);
                                                                // Try 1 passes false, so Send records the VIN in the
                                                                // sent history. Tries 2 and 3 pass true to bypass
                                                                // that duplicate check, because the VIN is already
                                                                // recorded by then. Example: the first Send fails
                                                                // and the second returns true, so the loop ends
                                                                // after two tries.
                                                                if (js.Send(vinplate, i > 1))
                                                                {
                                                                    // Break at the first success
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // return leaves ProcessResponse entirely after the
                                                    // first VEHLIST that has a VIN, so later VEHLIST
                                                    // blocks, LIST blocks and RESPONSE elements in this
                                                    // message are not read. A VEHLIST with no VIN does
                                                    // not stop the scan.
                                                    return; // Process 1 result block at a time
                                                }
                                            }
                                        }
                                    }
                                }
                            }
						}
					}
				}
			}
			catch (Exception ex)
			{
				SOLRAZOError.Throw("Error processing response: " + Environment.NewLine + response, ex);
			}
		}
	}
}
