/*
 * Tags each holds results file entry as either added or released.
 */
using LorsaDex.Data;

namespace JusticeLink_File_Processor_4.File_Processing
{
	public enum HoldsResultsFileEntryType
	{
		ADDED, 
		RELEASED
	}
}
