/*
 * Holds one hold-add record, splitting its balance into dollars and cents and normalizing the
 * plate type.
 */
using System;
using System.Xml.Serialization;

namespace JusticeLink_File_Processor_4.Data
{
	struct HoldToAdd
	{
		public string TicketNumber;
		public string PlateNumber;
		public string PlateCode;
		public DateTime IssueDate;
		public string Location;
		public decimal Balance;
		public string OffenseCode;
		public string SeverityCode;
		public string AgencyIdentifier;

		public int BalanceDollars { get { return (int)Math.Floor(Balance); } }
		/// <summary>
		/// Example: 12.345 gives floor(1234.5)=1234 minus 1200, so 34 cents; sub-cent fractions are
		/// dropped.
		/// </summary>
		public int BalanceCents { get { return ((int)Math.Floor(Balance * 100)) - (BalanceDollars * 100); } }

		public void SetShortPlateTypeWithMapping(string platetype)
		{
			PlateCode = Plate.ConvertLongPlateTypeToShortPlateType(platetype);
		}
	}
}
