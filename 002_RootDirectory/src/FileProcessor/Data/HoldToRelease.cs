/*
 * Holds one hold-release record; its plate type setter stores Plate's short code, so empty or
 * unknown types become PC.
 */
namespace JusticeLink_File_Processor_4.Data
{
	struct HoldToRelease
	{
		public string TicketNumber;
		public string PlateNumber;
		public string PlateCode;
		public string AgencyIdentifier;
		public string ReleaseType;

		public void SetShortPlateTypeWithMapping(string platetype)
		{
			PlateCode = Plate.ConvertLongPlateTypeToShortPlateType(platetype);
		}
	}
}
