using System.Collections.Generic;
using System;
using System.IO;
using System.Text;
using LorsaDex.IO;
using LorsaDex;
using System.Configuration;

namespace JusticeLink_File_Processor_4.Data
{
	/// <summary>
	/// File structure to represent an RO Lookup result
	/// </summary>
	public class ROLookupResult
	{
		public string PlateNumber;
		public string PlateState = "NV";
		public string VIN;
		public string Make;
		public string BodyType;
		public DateTime LookupDate = DateTime.Now;
		public DateTime? RegExpDate;
		public string Year;
		public string RegStatus;
		public string PlateStatus;
		public List<RegisteredOwner> Owners = new List<RegisteredOwner>();
		public string PlateType;

		/// <summary>
		/// Read once, on first use of this type; a missing OutputFile setting fails there, not at
		/// startup.
		/// </summary>
		private static readonly FilePath OUTPUTFILE = new FilePath(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["OutputFile"].Value);

		/// <summary>
		/// Write this lookup result to the output csv file
		/// </summary>
		public void WriteToImportFile()
		{
			// Refresh so Exists reflects the disk now, not an earlier check.
			OUTPUTFILE.Refresh();
			if (!OUTPUTFILE.Exists)
			{
				//write a header row
				StringBuilder sb = new StringBuilder();
				sb.Append("PLATE_NUMBER,");
				sb.Append("PLATE_STATE,");
				sb.Append("VIN,");
				sb.Append("LOOKUP_DATE,");
				sb.Append("MAKE_DESCRIPTION,");
				sb.Append("BODY_TYPE,");
				sb.Append("REG_EXP_DATE,");
				sb.Append("YEAR,");
				sb.Append("REG_STATUS,");
				sb.Append("PLATE_STATUS,");
				// Three owner slots of eight columns each: 10 + 24 + PLATE_TYPE = 35 header
				// columns.
				for (int i = 1; i <= 3; ++i)
				{
					sb.Append(i.ToString("00") + "_OWNER_TYPE,");
					sb.Append(i.ToString("00") + "_FULL_NAME,");
					sb.Append(i.ToString("00") + "_STREET_1,");
					sb.Append(i.ToString("00") + "_CITY,");
					sb.Append(i.ToString("00") + "_STATE,");
					sb.Append(i.ToString("00") + "_ZIP,");
					sb.Append(i.ToString("00") + "_BIRTH_DATE,");
					sb.Append(i.ToString("00") + "_DRIVER_ID_NUM,");
				}
				sb.Append("PLATE_TYPE");
				sb.AppendLine();

				OUTPUTFILE.WriteAllText(sb.ToString());
				OUTPUTFILE.Refresh();	//force the file info to be refreshed
			}

			//write this lookup record into the csv file
			using (StreamWriter sw = new StreamWriter(OUTPUTFILE, true))
			{
				WriteField(sw, this.PlateNumber);
				WriteField(sw, this.PlateState);
				WriteField(sw, this.VIN);
				WriteField(sw, this.LookupDate);
				WriteField(sw, this.Make);
				WriteField(sw, this.BodyType);
				WriteField(sw, this.RegExpDate);
				WriteField(sw, this.Year);
				WriteField(sw, this.RegStatus);
				WriteField(sw, this.PlateStatus);
				// Always three owner slots, so each row lines up with the header; owners past the
				// third are not written.
				for (int i = 1; i <= 3; ++i)
				{
					//write each owners details, or blank values of there aren't 3 owners to write
					if (this.Owners.Count >= i)
					{
						RegisteredOwner owner = this.Owners[i - 1];
						WriteField(sw, owner.OwnerType);
						
						//If FullName is missing, but Last Name is not- make up the full name by merging all the separate name fields
						if (string.IsNullOrEmpty(owner.FullName) && !string.IsNullOrEmpty(owner.LastName))
							WriteField(sw, ((owner.LastName ?? string.Empty) + ", " + (owner.FirstName ?? string.Empty) + " " + (owner.MiddleName ?? string.Empty)).Trim());
						else
							WriteField(sw, owner.FullName);

						WriteField(sw, owner.Street1);
						WriteField(sw, owner.City);
						WriteField(sw, owner.State);
						WriteField(sw, owner.Zip);
						WriteField(sw, owner.DOB);
						WriteField(sw, owner.SSN);
					}
					else
					{
						WriteField(sw, string.Empty);
						WriteField(sw, string.Empty);
						WriteField(sw, string.Empty);
						WriteField(sw, string.Empty);
						WriteField(sw, string.Empty);
						WriteField(sw, string.Empty);
						WriteField(sw, string.Empty);
						WriteField(sw, string.Empty);
					}
				}
				// WriteField appends a comma after every value, so each data row ends with a comma
				// after PLATE_TYPE.
				WriteField(sw, this.PlateType);

				//write final newline
				sw.WriteLine();
			}
		}

		/// <summary>
		/// Write a string into a CSV data file
		/// </summary>
		/// <param name="sw"></param>
		/// <param name="s"></param>
		private void WriteField(StreamWriter sw, string s)
		{
			// Values containing a comma or quote are wrapped in quotes with inner quotes doubled:
			// He said "hi" becomes "He said ""hi""". Null is written as an empty field.
			if (s != null && s.IndexOfAny(new char[] { ',', '"' }) >= 0)
			{
				sw.Write('"');
				sw.Write(s.Replace("\"", "\"\""));
				sw.Write('"');
			}
			else sw.Write(s ?? string.Empty);
			sw.Write(',');
		}

		/// <summary>
		/// Write a DateTime? into CSV data file
		/// </summary>
		/// <param name="sw"></param>
		/// <param name="date"></param>
		private void WriteField(StreamWriter sw, DateTime? date)
		{
			// Only the date part is written, so LookupDate loses its time of day; null gives an
			// empty field.
			WriteField(sw, date.HasValue ? date.Value.ToString("yyyy-MM-dd") : string.Empty);
		}
	}
}
