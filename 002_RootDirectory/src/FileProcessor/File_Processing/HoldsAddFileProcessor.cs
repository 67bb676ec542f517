using System;
using System.Collections.Generic;
using System.Text;
using LorsaDex.IO;
using LorsaDex.Diagnostics;
using System.IO;
using JusticeLink_File_Processor_4.Data;
using System.Xml;
using JusticeLink_File_Processor_4.JLinkAPI;
using System.Threading;
using System.Globalization;

namespace JusticeLink_File_Processor_4.File_Processing
{
	internal class HoldsAddFileProcessor
	{
		/// <summary>
		/// Process a Holds Add Input File
		/// </summary>
		/// <param name="file"></param>
		public static void ProcessInputFile(FilePath file)
		{
			SOLRAZOMessage.Throw("Processing file " + file.ToString());
			bool logged_on = true;
			try
			{
				// Holds a read handle for the whole run; File.OpenRead shares for reading only, so
				// other processes cannot open the file for writing meanwhile.
				using (File.OpenRead(file))
				{
					//parse the plates in the input file
					List<HoldToAdd> holdstoadd = new List<HoldToAdd>();
					string[] lines = file.ReadAllLines();	//this will extract the CSV file into a flat string array, with lines split by newline/CRLF characters
					
					foreach (string line in lines)
					{
						// Header skip compares by content, so any later line identical to the
						// first is skipped too.
						if (line == lines[0]) continue;	//first line is header, skip it

						string[] chunks = CSVHelper.SplitCSVLine(line);

						// Nine fields are required; extras are ignored. This exception is not an
						// ApplicationException, so the file is still moved to Backups and nothing
						// in it is sent.
						if (chunks.Length < 9) throw new InvalidDataException("Invalid data line, insufficient number of fields (minimum 4 expected): " + line);

						HoldToAdd hold = new HoldToAdd();
						hold.TicketNumber = chunks[0];
						hold.PlateNumber = chunks[1].Trim().Replace(" ", string.Empty);
						hold.SetShortPlateTypeWithMapping(chunks[2]);
						// Must match yyyy-MM-dd HH:mm:ss exactly, seconds included; otherwise
						// FormatException ends the file the same way.
						hold.IssueDate = DateTime.ParseExact(chunks[3], "yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.CurrentInfo);
						// Slashes, commas and periods become spaces, so the location cannot break
						// field separation downstream.
						hold.Location = chunks[4].Replace('/', ' ').Replace(',', ' ').Replace('.', ' ');
						// Parsed with the current culture's decimal separator.
						hold.Balance = decimal.Parse(chunks[5]);
						hold.OffenseCode = chunks[6];
						hold.SeverityCode = chunks[7];
						hold.AgencyIdentifier = chunks[8];

						holdstoadd.Add(hold);
					}

					//process the plates found in the input file
					if (holdstoadd.Count > 0)
					{
						//open a user session
						using (WSSession session = new WSSession())
						{
							// ApplicationException is the one type the catch below handles, which
							// keeps the file in place for a retry.
							if (!session.LoggedOn) throw new ApplicationException("Unable to send Holds Adds due to failed JLink Logon");

							//create an xml writer so we can directly write our xml document to a string
							XmlWriterSettings settings = new XmlWriterSettings();
							settings.ConformanceLevel = ConformanceLevel.Fragment;
							settings.Indent = true;
							settings.OmitXmlDeclaration = true;
							settings.NewLineOnAttributes = false;
							settings.WriteEndDocumentOnClose = true;

							foreach (HoldToAdd hold in holdstoadd)
							{
								//create the request
								StringBuilder sb = new StringBuilder();
								using (XmlWriter w = XmlWriter.Create(sb, settings))
								{
									w.WriteStartElement("SEND");
									w.WriteStartElement("HEADER");
									w.WriteElementString("LDI", WSConfig.LDI);
									w.WriteElementString("ORI", WSConfig.ORI);
									w.WriteElementString("OPID", WSConfig.OPID);
									w.WriteElementString("TIME", DateTime.Now.ToString("ddd, MM/dd/yyyy - HH:mm:ss.fff"));
									w.WriteEndElement();

									w.WriteStartElement("TRANSACTION");
									w.WriteAttributeString("Application", "DMVI");
									w.WriteAttributeString("TranCode", "CAPV");
									w.WriteAttributeString("TranVersion", "1");
									w.WriteStartElement("CAPV");

									w.WriteElementString("AID", hold.AgencyIdentifier);
									w.WriteElementString("VTP", "PK");
									w.WriteElementString("LIC", hold.PlateNumber);
									w.WriteElementString("LIS", "NV");
									w.WriteElementString("LIT", hold.PlateCode);
									w.WriteElementString("PVN", hold.TicketNumber);
									w.WriteElementString("NOC", hold.OffenseCode);
									w.WriteElementString("OFC", hold.SeverityCode);
									w.WriteElementString("DTE", hold.IssueDate.ToString("yyyy-MM-dd"));
									w.WriteElementString("TME", hold.IssueDate.ToString("HHmm"));
									// LOC is capped at 50 characters.
									w.WriteElementString("LOC", hold.Location.Length > 50 ? hold.Location.Substring(0, 50) : hold.Location);
									// The balance is sent as separate whole dollars and cents, as
									// derived in HoldToAdd.
									w.WriteElementString("AMT", hold.BalanceDollars.ToString());
									w.WriteElementString("CNT", hold.BalanceCents.ToString());
									w.WriteEndElement();
									w.WriteEndElement();
								}

								//send the request
								bool success;
								// A failed send is logged and recorded as unsuccessful, but the
								// remaining holds are still sent.
								try
								{
									success = session.Send(sb.ToString());
								}
								catch (Exception ex)
								{
									success = false;
									SOLRAZOError.Throw("Error sending hold add to JLink", ex);
								}

								//write results to holds results log file
								HoldsResultsFileProcessor.WriteHoldsResult(hold.TicketNumber, HoldsResultsFileEntryType.ADDED, success);
							}
						}
					}
				}
			}
			catch (ApplicationException ex)
			{
				// Stops the finally block from moving the file, so the next pass retries it.
				logged_on = false;
				SOLRAZOWarning.Throw(ex.Message);
				// Blocks the monitor thread, delaying plates and releases as well.
				Thread.Sleep(TimeSpan.FromMinutes(5));
			}
			finally
			{
				//move the file to the backup location; after a failed logon it stays to be tried again
				if (logged_on) File.Move(file, new FilePath(new DirectoryPath(file.Directory, "Backups", true), file.BaseName + "." + FilePaths.FileNameTimeStamp + file.Extension));
			}
		}
	}
}
