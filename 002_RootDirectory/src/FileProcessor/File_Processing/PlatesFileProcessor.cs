using System;
using System.Collections.Generic;
using System.Linq;
using LorsaDex.IO;
using LorsaDex.Diagnostics;
using System.IO;
using JusticeLink_File_Processor_4.Data;
using System.Threading;

namespace JusticeLink_File_Processor_4.File_Processing
{
	internal class PlatesFileProcessor
	{
		/// <summary>
		/// Process an input file of license plates
		/// </summary>
		/// <param name="file"></param>
		public static void ProcessInputFile(FilePath file)
		{
			SOLRAZOMessage.Throw("Processing file " + file.ToString());
			try
			{
				using (File.OpenRead(file))
				{
					//parse the plates in the input file
					List<Plate> plates = new List<Plate>();
					string[] lines = file.ReadAllLines();	//this will extract the CSV file into a flat string array, with lines split by newline/CRLF characters
					foreach (string line in lines)
					{
						if (line == lines[0]) continue;	//first line is header, skip it

						// A plain split on commas, so a quoted value containing a comma becomes
						// two fields and shifts the rest.
						string[] chunks = line.Split(',');

						if (chunks.Length < 5) throw new InvalidDataException("Invalid data line, insufficient number of fields (minimum 5 expected): " + line);

						//remove quotes
						for (int i = 0; i < chunks.Length; ++i) chunks[i] = chunks[i].Trim('\"');

						Plate plate = new Plate();
						plate.PlateNumber = chunks[0].Trim().Replace(" ", string.Empty);
						plate.RegExpYear = chunks[1];
						plate.SetShortPlateTypeWithMapping(chunks[2]);
						plate.VIN = chunks[3].Trim().Replace(" ", string.Empty);
						plate.TicketNumber = chunks[4];

						// Every line must carry either full plate info or a VIN; one bad line
						// moves the file to Backups with nothing sent.
						if (!plate.HasValidPlateInfo && !plate.HasValidVIN) throw new InvalidDataException("Invalid data line, must have valid plate info (number + regexpyear + type) or vin: " + line);

						plates.Add(plate);
					}

					//process the plates found in the input file
					if (plates.Count > 0)
					{
						using (JLinkAPI.WSSession session = new JLinkAPI.WSSession())
						{
							// Caught below as an ApplicationException, which leaves the file in
							// place.
							if (!session.LoggedOn) throw new ApplicationException("Pausing RO Lookup file processing for 5 minutes due to failed JLink logon");

							foreach (Plate plate in plates)
							{
								bool success;

								//perform the lookup
								try
								{
									// Each lookup result is recorded by ticket number; a failure
									// does not stop later plates.
									success = session.Send(plate);
								}
								catch (Exception ex)
								{
									success = false;
									SOLRAZOError.Throw("Error sending plate to JLink", ex);
								}

								//write results to output csv
								PlatesResultsFileProcessor.WritePlateLookupResult(plate.TicketNumber, success);
							}
						}
					}
				}
			}
			catch (ApplicationException ex)
			{
				SOLRAZOWarning.Throw(ex.Message);
				Thread.Sleep(TimeSpan.FromMinutes(5));
				// Returning here skips the move to Backups.
				return;	//the file stays to be tried again
			}

			//move the file to the backup location
			File.Move(file, new FilePath(new DirectoryPath(file.Directory, "Backups", true), file.BaseName + "." + FilePaths.FileNameTimeStamp + file.Extension));
		}
	}
}
