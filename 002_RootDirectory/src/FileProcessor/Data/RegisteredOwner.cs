using System;
using System.Linq;
using System.Xml.Serialization;

namespace JusticeLink_File_Processor_4.Data
{
	/// <summary>
	/// File structure to represent a Registered Owner inside an RO Lookup
	/// </summary>
	public class RegisteredOwner
	{
		public string OwnerType;
		public string FirstName;
		public string MiddleName;
		public string LastName;
		/// <summary>
		/// When FullName is empty but LastName is set, the export builds "Last, First Middle"
		/// instead.
		/// </summary>
		public string FullName;
		public string Street1;
		public string City;
		public string State;
		public string Zip;
		public DateTime? DOB;
		public string SSN;
	}
}
