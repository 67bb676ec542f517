/*
 * Runs the file processor end to end. Each test starts the program and its JLink stub through
 * ProgramRun and drops a CSV into the program's Input folder. It then polls the results file, the
 * Backups folder and both processes' output. Plates files produce queries and a plates results
 * file, DMV replies produce rows in ro_import.csv, and holds_add or holds_release files produce
 * CAPV or CRPV messages with a holds results file. Every wait gives up after a minute and reports
 * both outputs, and each run gets its own folder.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using JLSoapCommon;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.FileProcessor
{
	/// <summary>  The program's four jobs, end to end against the JLink stand-in. </summary>
	public class FileProcessorTests
	{
		/// <summary>
		/// Header of a plates file, whose columns the rows below fill in this order: plate, year,
		/// type, VIN, ticket.
		/// </summary>
		private const string PLATES_HEADER = "PLATE,YEAR,TYPE,VIN,TICKET";

		[Fact]
		public void CtrlCShutsTheProgramDown()
		{
			using (ProgramRun run = new ProgramRun(in_terminal: true))
			{
				// The program must exit with code 0 after Ctrl+C, which only reaches it in a
				// terminal, hence in_terminal.
				Assert.Equal(0, run.PressCtrlC());
				Assert.Contains("Shutting down", run.ProgramOutput);
			}
		}

		[Fact]
		public void PlatesFileIsSentRowByRowAndMovedToBackups()
		{
			using (ProgramRun run = new ProgramRun())
			{
				// Three kinds of row: a plate the stub knows, one it does not know, and a VIN with
				// no plate. All three must still report success.
				run.Drop("plates.csv", PLATES_HEADER, "123ABC,2027,STANDARD,,T1", "NOPE99,2026,PC,,T2", ",,,5YJSA1E26HF199001,T3");

				Assert.Equal(new[] { "TICKET_NUMBER,SUCCESS", "T1,True", "T2,True", "T3,True" }, run.WaitForLines("plates_results.csv", 4));
				// The input file is moved out of Input into Backups under a name matching
				// plates.*.csv.
				run.WaitFor(() => run.Backups("plates.*.csv").Length == 1);
				Assert.False(File.Exists(run.Input("plates.csv")));
				// A plate goes out in a LIC element, and a VIN-only row goes out in a VIN element.
				Assert.Contains("<LIC>123ABC</LIC>", run.StubOutput);
				Assert.Contains("<VIN>5YJSA1E26HF199001</VIN>", run.StubOutput);
			}
		}

		[Fact]
		public void DmvRepliesBecomeImportRowsAndAVehicleListIsResubmittedByVin()
		{
			using (ProgramRun run = new ProgramRun())
			{
				run.Drop("plates.csv", PLATES_HEADER, "NOPE99,2026,PC,,T1", "123ABC,2027,PC,,T2", "TWIN22,2027,PC,,T3");

				// Three lines means the header plus rows for 123ABC and TWIN22; NOPE99 gives none.
				run.WaitForLines("ro_import.csv", 3);
				// The row count is read only after all four replies have been posted.
				run.WaitFor(() => Regex.Matches(run.StubOutput, "Posted DMV reply").Count == 4);
				System.Threading.Thread.Sleep(1000);	// the reply to the unknown plate adds no row
				string[] rows = File.ReadAllLines(run.Input("ro_import.csv"));

				Assert.Equal(3, rows.Length);
				// Rows carry the local date of import, so the expected row is built from today's
				// date.
				string today = DateTime.Now.ToString("yyyy-MM-dd");
				// The quoted owner field keeps its comma. The empty columns stay in place so the
				// later fields keep their positions.
				Assert.Contains("123ABC,NV,1HGCM82633A004352," + today + ",HOND,SEDAN 4 DOOR,2027-06-30,2003,VALID,ACTIVE," +
					"OWNER,\"DOE, JOHN A\",100 MAIN ST,RENO,NV,89501,1980-01-15,123456789,,,,,,,,,,,,,,,,,PC,", rows);
				Assert.Contains(rows, row => row.StartsWith("TWIN22,NV,2T1BURHE0JC014466," + today + ",TOYT,"));
				// TWIN22's reply holds a vehicle list, and the program resubmits the listed VIN.
				run.WaitFor(() => run.ProgramOutput.Contains("Resubmitting VIN 2T1BURHE0JC014466"));
			}
		}

		[Fact]
		public void EachResponseOfAMessageIsReadAndAVehicleWithoutDatesIsStillResubmitted()
		{
			using (ProgramRun run = new ProgramRun())
			{
				// The response URL is read from the program's own config, so the message goes to
				// the endpoint the program listens on.
				string resp_url = (string)XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JusticeLink_File_Processor_4.exe.config"))
					.Descendants("add").Single(a => (string)a.Attribute("key") == "sRespURL").Attribute("value");
				ChannelFactory<IJLSoapResponse> factory = new ChannelFactory<IJLSoapResponse>(new BasicHttpBinding(), new EndpointAddress(resp_url));
				// One REPLY holds two RESPONSE elements, plain text for 123ABC and a vehicle list
				// whose LPE and DOB are empty. Both must be handled.
				Assert.True(factory.CreateChannel().ResponseMessage("TERM01",
					"<REPLY><RESPONSE><TEXT>*** VEHICLE INFORMATION ***\nLIC: 123ABC  LIS: NV\n</TEXT></RESPONSE>" +
					"<RESPONSE><TEXT>LIC: TWIN22</TEXT><LIST><VEHLIST><LIC>TWIN22</LIC><VIN>2T1BURHE0JC014466</VIN><LPE></LPE><DOB></DOB></VEHLIST></LIST></RESPONSE></REPLY>"));
				factory.Close();

				// Index 1 is the first row after the header.
				Assert.StartsWith("123ABC,", run.WaitForLines("ro_import.csv", 2)[1]);
				run.WaitFor(() => run.ProgramOutput.Contains("Resubmitting VIN 2T1BURHE0JC014466"));
			}
		}

		[Fact]
		public void HoldsAddFileSendsCapvPerRow()
		{
			using (ProgramRun run = new ProgramRun())
			{
				// The first row's location is quoted because it contains a comma.
				run.Drop("holds_add.csv", "TICKET,PLATE,TYPE,ISSUE_DATE,LOCATION,BALANCE,OFFENSE,SEVERITY,AGENCY",
					"T10,123ABC,STANDARD,2026-11-30 14:05:00,\"100 MAIN ST, RENO\",45.50,P12,2,RPD",
					"T11,777XYZ,PC,2026-12-01 09:30:00,5 LAKE DR,20,P40,1,RPD");

				Assert.Equal(new[] { "TICKET_NUMBER,ENTRY_TYPE,SUCCESS", "T10,ADDED,True", "T11,ADDED,True" }, run.WaitForLines("holds_results.csv", 3));
				run.WaitFor(() => run.Backups("holds_add.*.csv").Length == 1);
				// The comma inside the location becomes a space, leaving two spaces in the sent
				// LOC.
				Assert.Contains("<LOC>100 MAIN ST  RENO</LOC>", run.StubOutput);
				// A balance of 45.50 is sent split, 45 in AMT and 50 in CNT.
				Assert.Contains("<AMT>45</AMT>", run.StubOutput);
				Assert.Contains("<CNT>50</CNT>", run.StubOutput);
			}
		}

		[Fact]
		public void HoldsReleaseFileSendsCrpvPerRow()
		{
			using (ProgramRun run = new ProgramRun())
			{
				run.Drop("holds_release.csv", "TICKET,PLATE,TYPE,AGENCY,RELEASE_TYPE", "T10,123ABC,PC,RPD,PAID");

				Assert.Equal(new[] { "TICKET_NUMBER,ENTRY_TYPE,SUCCESS", "T10,RELEASED,True" }, run.WaitForLines("holds_results.csv", 2));
				run.WaitFor(() => run.Backups("holds_release.*.csv").Length == 1);
				// A release row is sent with transaction code CRPV and its release type in RTP.
				Assert.Contains("TranCode=\"CRPV\"", run.StubOutput);
				Assert.Contains("<RTP>PAID</RTP>", run.StubOutput);
			}
		}

		[Fact]
		public void LineWithTooFewFieldsStopsTheFileBeforeAnythingIsSent()
		{
			using (ProgramRun run = new ProgramRun())
			{
				// Only four of the nine header fields are present.
				run.Drop("holds_add.csv", "TICKET,PLATE,TYPE,ISSUE_DATE,LOCATION,BALANCE,OFFENSE,SEVERITY,AGENCY", "T10,123ABC,PC,2026-11-30 14:05:00");

				// A bad line still moves the file to Backups, but nothing is sent and no results
				// file is written.
				run.WaitFor(() => run.Backups("holds_add.*.csv").Length == 1);
				run.WaitFor(() => run.ProgramOutput.Contains("insufficient number of fields"));
				Assert.DoesNotContain("Send <SEND>", run.StubOutput);
				Assert.False(File.Exists(run.Input("holds_results.csv")));
			}
		}

		[Fact]
		public void RefusedLogonSendsNothing()
		{
			// The stub accepts a different password than the one the program sends, so the logon
			// fails.
			using (ProgramRun run = new ProgramRun(stub_password: "another"))
			{
				run.Drop("plates.csv", PLATES_HEADER, "123ABC,2027,PC,,T1");

				run.WaitFor(() => run.ProgramOutput.Contains("failed JLink logon"));
				Assert.Contains("Logon TERM01 OPER01 refused", run.StubOutput);
				Assert.DoesNotContain("Send <SEND>", run.StubOutput);
				// Without a logon, no results file appears at all.
				Assert.False(File.Exists(run.Input("plates_results.csv")));
			}
		}

		[Fact]
		public void VinIsSentOnlyOncePerSession()
		{
			using (ProgramRun run = new ProgramRun())
			{
				// The same VIN appears on two tickets.
				run.Drop("plates.csv", PLATES_HEADER, ",,,5YJSA1E26HF199001,T1", ",,,5YJSA1E26HF199001,T2");

				// Both tickets report success, yet the stub receives the VIN only once because the
				// second submission is skipped and logged.
				Assert.Equal(new[] { "TICKET_NUMBER,SUCCESS", "T1,True", "T2,True" }, run.WaitForLines("plates_results.csv", 3));
				run.WaitFor(() => run.ProgramOutput.Contains("Skipping submission of VIN 5YJSA1E26HF199001"));
				Assert.Single(Regex.Matches(run.StubOutput, "<VIN>5YJSA1E26HF199001</VIN>").Cast<Match>());
			}
		}
	}
}
