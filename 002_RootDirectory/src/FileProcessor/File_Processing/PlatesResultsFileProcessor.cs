using LorsaDex.IO;
using System.IO;
using JusticeLink_File_Processor_4.Data;
using System.Configuration;
using System.Text;

namespace JusticeLink_File_Processor_4.File_Processing
{
	class PlatesResultsFileProcessor
	{
		/// <summary>
		/// Path read once, on first use of this type.
		/// </summary>
		public static readonly FilePath OUTPUTFILE = new FilePath(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["PlatesResultsFile"].Value);

		/// <summary>
		/// Write a lookup result into the lookup result output file
		/// </summary>
		/// <param name="ticketnumber"></param>
		/// <param name="success"></param>
		public static void WritePlateLookupResult(string ticketnumber, bool success)
		{
			OUTPUTFILE.Refresh();
			if (!OUTPUTFILE.Exists)
			{
				//write a header row
				StringBuilder sb = new StringBuilder();
				sb.Append("TICKET_NUMBER,");
				sb.Append("SUCCESS");
				sb.AppendLine();

				OUTPUTFILE.WriteAllText(sb.ToString());
				OUTPUTFILE.Refresh();   //force the file info to be refreshed
			}

			// Appends one line per lookup, e.g. T123,True; the header is written only for a new
			// file.
			using (StreamWriter sw = new StreamWriter(OUTPUTFILE, true))
			{
				//write the csv data
				sw.WriteLine(CSVHelper.FormatCSVLine(ticketnumber, success.ToString()));
			}
		}
	}
}
