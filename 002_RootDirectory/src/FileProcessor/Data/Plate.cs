using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace JusticeLink_File_Processor_4.Data
{
	/// <summary>
	/// Represents a plate that exists inside the processing input files
	/// </summary>
	struct Plate
	{
		public string PlateNumber;
		public string RegExpYear;
		public string PlateType;
		public string VIN;
		public string TicketNumber;	//not used in the code, but carried through the process so that it can be written to the output files

		/// <summary>
		/// Convert a long format plate type, like "STANDARD" to a short format plate type, like "PC"
		/// If long_plate_type is already a short format plate type, just returns long_plate_type
		/// </summary>
		/// <param name="long_plate_type"></param>
		/// <returns></returns>
		public static string ConvertLongPlateTypeToShortPlateType(string long_plate_type)
		{
			//default to passenger plate
			if (string.IsNullOrEmpty(long_plate_type)) return "PC";
			
			//we don't have a map regularly, so hard code a transposition
			if (long_plate_type.Length == 2) return long_plate_type;
			// Any two-character input has already passed through unchanged, known code or not;
			// longer names not listed here fall back to PC.
			switch (long_plate_type)
			{
				case "STANDARD":
					return "PC";
				case "COMMERCIAL":
					return "CO";
				case "PERSONALIZED":
					return "PE";
				case "SPECIAL":
					return "SC";
				default:
					return "PC";
			}
		}

		/// <summary>
		/// Plate info is accepted only when number, year and type are all valid; a VIN alone is
		/// enough on its own.
		/// </summary>
		public bool HasValidPlateNumber { get { return !string.IsNullOrEmpty(PlateNumber) && PlateNumber.Length <= 10; } }
		
		public bool HasValidRegExpYear { get { return !string.IsNullOrEmpty(RegExpYear) && RegExpYear.Length == 4; } }
		
		public bool HasValidPlateType { get { return !string.IsNullOrEmpty(PlateType) && PlateType.Length == 2; } }
		
		public bool HasValidPlateInfo { get { return HasValidPlateNumber && HasValidRegExpYear && HasValidPlateType; } }

		public bool HasValidVIN { get { return !string.IsNullOrEmpty(VIN) && VIN.Length <= 20; } }

		public bool HasValidPlateOrVIN { get { return HasValidPlateInfo || HasValidVIN; } }

		public void SetShortPlateTypeWithMapping(string platetype)
		{
			PlateType = ConvertLongPlateTypeToShortPlateType(platetype);
		}

		/// <summary>
		/// Generates the xml request to send to jlink
		/// </summary>
		/// <returns></returns>
		public string GenerateRequestXML()
		{
			//create an xml writer so we can directly write our xml document to a string
			StringBuilder sb = new StringBuilder();
			XmlWriterSettings settings = new XmlWriterSettings();
			// Fragment conformance allows writing without an XML declaration or document wrapper.
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.Indent = true;
			settings.OmitXmlDeclaration = true;
			settings.NewLineOnAttributes = false;
			// SEND is never closed explicitly; disposing the writer closes it because of this
			// setting.
			settings.WriteEndDocumentOnClose = true;

			using (XmlWriter w = XmlWriter.Create(sb, settings))
			{
				w.WriteStartElement("SEND");

				w.WriteStartElement("HEADER");
				w.WriteElementString("LDI", JLinkAPI.WSConfig.LDI);
				w.WriteElementString("ORI", JLinkAPI.WSConfig.ORI);
				w.WriteElementString("OPID", JLinkAPI.WSConfig.OPID);
				w.WriteElementString("TIME", DateTime.Now.ToString("ddd, MM/dd/yyyy - HH:mm:ss.fff"));
				w.WriteEndElement();

				w.WriteStartElement("TRANSACTION");
				w.WriteAttributeString("Application", "CJIS");
				w.WriteAttributeString("TranCode", "SRQ");
				w.WriteAttributeString("TranVersion", "1");

				w.WriteStartElement("INHDR");
				w.WriteElementString("MKE", "SRQ");
				w.WriteElementString("ORI", JLinkAPI.WSConfig.ORI);
				w.WriteEndElement();

				// A valid VIN takes precedence over plate info; when neither is valid the
				// transaction holds only INHDR.
				if (this.HasValidVIN)
				{
					w.WriteStartElement("VIN");
					w.WriteElementString("VIN", this.VIN);
					w.WriteEndElement();
				}
				else if (this.HasValidPlateInfo)
				{
					w.WriteStartElement("SRQLIC");
					w.WriteElementString("LIC", this.PlateNumber);
					w.WriteElementString("LIY", this.RegExpYear);
					w.WriteElementString("LIT", this.PlateType);
					w.WriteEndElement();
				}

				// Closes TRANSACTION; SEND is closed when the writer is disposed.
				w.WriteEndElement();
			}

			return sb.ToString();
		}
	}
}
