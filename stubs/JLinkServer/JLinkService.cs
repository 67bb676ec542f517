// Stand-in for JLink (see Program.cs): signs in the one terminal of its config, acknowledges well-formed SRQ, CAPV and
// CRPV transactions, and answers each SRQ by posting a DMV reply, looked up in its data file of registered vehicles and
// owners, to the response URL given at Connect, in the text layout that JLResponse.ProcessResponse reads.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using JLSoapCommon;
using JusticeLink_File_Processor_4.JLinkWebService;
using LorsaDex.IO;

namespace JLinkServer
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	internal class JLinkService : IJusticeLink4
	{
		private readonly NameValueCollection settings;
		private readonly List<Dictionary<string, string>> vehicles = new List<Dictionary<string, string>>();
		private string resp_url;

		public JLinkService(NameValueCollection settings)
		{
			this.settings = settings;

			string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings["DataFile"]));
			string[] columns = CSVHelper.SplitCSVLine(lines[0]);
			foreach (string line in lines.Skip(1).Where(l => l.Trim().Length > 0))
			{
				string[] fields = CSVHelper.SplitCSVLine(line);
				vehicles.Add(columns.Select((column, i) => new { column, i }).ToDictionary(c => c.column, c => c.i < fields.Length ? fields[c.i] : string.Empty));
			}
		}

		public void Connect(string sServerID, string sAgency, string sUserID, string sPassword, string sRespUrl)
		{
			Console.WriteLine("Connect " + sServerID + " " + sAgency + " " + sUserID + ", replies to " + sRespUrl);
			resp_url = sRespUrl;
		}

		public void DisConnect(string sServerID)
		{
			Console.WriteLine("DisConnect " + sServerID);
		}

		public string Logon(string sTermID, string sOperator, string sPassword, string sNewPassword)
		{
			bool valid = sTermID == settings["TermID"] && sOperator == settings["Operator"] && sPassword == settings["Password"];
			Console.WriteLine("Logon " + sTermID + " " + sOperator + (valid ? " accepted" : " refused"));
			return new XElement("LOGON", new XElement("TEXT", (valid ? "Signed in " : "Logon refused for ") + sTermID + " " + sOperator)).ToString();
		}

		public string Logoff(string sTermID, string sOperator)
		{
			Console.WriteLine("Logoff " + sTermID + " " + sOperator);
			return new XElement("LOGOFF", new XElement("TEXT", "Signed off " + sTermID + " " + sOperator)).ToString();
		}

		public string Send(string sSendDoc)
		{
			Console.WriteLine("Send " + sSendDoc);
			XElement transaction;
			try
			{
				transaction = XElement.Parse(sSendDoc).Element("TRANSACTION");
			}
			catch (XmlException)
			{
				transaction = null;
			}
			string code = transaction == null ? null : (string)transaction.Attribute("TranCode");

			// The element that names the record: the plate or VIN of an SRQ, the plate and citation of a hold
			XElement request = null;
			if (code == "SRQ") request = transaction.Element("SRQLIC") ?? transaction.Element("VIN");
			else if (code == "CAPV" || code == "CRPV") request = transaction.Element(code);
			string key = request == null ? null : (string)request.Element("PVN") ?? (string)request.Element("LIC") ?? (string)request.Element("VIN");

			if (string.IsNullOrEmpty(key))
			{
				return Response("REJECTED " + (code ?? "unreadable") + " transaction");
			}
			if (code == "SRQ")
			{
				Task.Run(() => PostDmvReply(request));
			}
			return Response(code + " " + key + " ACK");
		}

		private static string Response(string text)
		{
			return new XElement("RESPONSE", new XElement("TEXT", text)).ToString();
		}

		/// <summary>  Look the plate or VIN up and post what is found to the program's response listener. </summary>
		private void PostDmvReply(XElement request)
		{
			try
			{
				string lic = (string)request.Element("LIC"), vin = (string)request.Element("VIN");
				List<IGrouping<string, Dictionary<string, string>>> found = vehicles
					.Where(v => lic != null ? v["PLATE"] == lic : v["VIN"] == vin)
					.GroupBy(v => v["VIN"]).ToList();

				StringBuilder text = new StringBuilder();
				text.AppendLine(lic != null ? "LIC: " + lic + "  LIY: " + (string)request.Element("LIY") + "  LIT: " + (string)request.Element("LIT") : "VIN: " + vin);
				XElement list = null;
				if (found.Count == 1)
				{
					AppendVehicle(text, found[0]);
				}
				else if (found.Count > 1)
				{
					list = new XElement("LIST", found.Select(v => new XElement("VEHLIST",
						new XElement("LIC", v.First()["PLATE"]), new XElement("VIN", v.Key), new XElement("VYR", v.First()["YEAR"]),
						new XElement("VMA", v.First()["MAKE"]), new XElement("RGS", v.First()["REG_STATUS"]), new XElement("LPE", v.First()["EXP_DATE"]))));
				}

				string reply = new XElement("RESPONSE", new XElement("TEXT", text.ToString()), list).ToString(SaveOptions.DisableFormatting);
				ChannelFactory<IJLSoapResponse> factory = new ChannelFactory<IJLSoapResponse>(new BasicHttpBinding(), new EndpointAddress(resp_url));
				bool accepted = factory.CreateChannel().ResponseMessage(settings["TermID"], reply);
				factory.Close();
				Console.WriteLine("Posted DMV reply for " + (lic ?? vin) + " to " + resp_url + (accepted ? "" : ": not accepted"));
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error posting the DMV reply: " + ex);
			}
		}

		private static void AppendVehicle(StringBuilder text, IEnumerable<Dictionary<string, string>> rows)
		{
			Dictionary<string, string> v = rows.First();
			text.AppendLine("*** VEHICLE INFORMATION ***");
			text.AppendLine("LIC: " + v["PLATE"] + "  LIS: " + v["PLATE_STATE"]);
			text.AppendLine("LIT: " + v["PLATE_TYPE"] + "  LIY: " + v["EXP_DATE"].Substring(4));
			text.AppendLine("REG STATUS: " + v["REG_STATUS"] + "  ");
			text.AppendLine("PLATE STATUS: " + v["PLATE_STATUS"] + "  EXP DATE: " + v["EXP_DATE"]);
			text.AppendLine("VIN: " + v["VIN"] + "  VYR: " + v["YEAR"] + "  VMA: " + v["MAKE"]);
			text.AppendLine("STYLE: " + v["STYLE"] + "  BODY TYPE: " + v["BODY_TYPE"] + "  ");
			text.AppendLine("*** CURRENT REGISTERED OWNER(S) ***");
			foreach (Dictionary<string, string> owner in rows)
			{
				text.AppendLine("NAME: " + owner["OWNER_NAME"]);
				text.AppendLine("OWNER TYPE: " + owner["OWNER_TYPE"] + "  SOC: " + owner["SOC"] + "  DOB: " + owner["DOB"]);
				text.AppendLine("ADDRESS: " + owner["ADDRESS"] + "  COUNTY: " + owner["COUNTY"]);
				text.AppendLine("CITY/STATE/ZIP: " + owner["CITY"] + ", " + owner["STATE"] + "  " + owner["ZIP"]);
				text.AppendLine();
			}
		}

		public string LogonAsync(string sTermID, string sOperator, string sPassword, string sNewPassword)
		{
			return Logon(sTermID, sOperator, sPassword, sNewPassword);
		}

		public string LogoffAsync(string sTermID, string sOperator)
		{
			return Logoff(sTermID, sOperator);
		}

		public string SendAsync(string sSendDoc)
		{
			return Send(sSendDoc);
		}

		public string Send2(string sTermID, string sORI, string sSendText)
		{
			throw new NotSupportedException("The stand-in takes SEND documents only");
		}

		public string Send2Async(string sTermID, string sORI, string sSendText)
		{
			throw new NotSupportedException("The stand-in takes SEND documents only");
		}
	}
}
