using System.Linq;
using System.Text;
using LorsaDex.IO;
using System.IO;
using System.Configuration;


namespace JusticeLink_File_Processor_4.File_Processing
{
	class HoldsResultsFileProcessor
	{
		/// <summary>
		/// Path read once, on first use of this type.
		/// </summary>
		public static readonly FilePath OUTPUTFILE = new FilePath(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["HoldsResultsFile"].Value);

		/// <summary>
		/// Write a hold result into the holds result output file
		/// </summary>
		/// <param name="ticketnumber"></param>
		/// <param name="entry_type"></param>
		/// <param name="success"></param>
		public static void WriteHoldsResult(string ticketnumber, HoldsResultsFileEntryType entry_type, bool success)
		{
			// The header row is written only when the file does not yet exist.
			OUTPUTFILE.Refresh();
			if (!OUTPUTFILE.Exists)
			{
				//write a header row
				StringBuilder sb = new StringBuilder();
				sb.Append("TICKET_NUMBER,");
				sb.Append("ENTRY_TYPE,");
				sb.Append("SUCCESS");
				sb.AppendLine();

				OUTPUTFILE.WriteAllText(sb.ToString());
				OUTPUTFILE.Refresh();	//force the file info to be refreshed
			}

			// Appends one line per hold, e.g. T123,ADDED,True, using the enum name and bool text.
			using (StreamWriter sw = new StreamWriter(OUTPUTFILE, true))
			{
				//write the csv data
				sw.WriteLine(CSVHelper.FormatCSVLine(ticketnumber, entry_type.ToString(), success.ToString()));
			}
		}

	}
}
