/*
 * Works each format through a write, a read and a check of exact values. XmlDataFile gets entries
 * appended by static calls, a custom money type registered by name, a removal, rereads and a full
 * rewrite. SimpleDataFile gets added columns and rows plus the input it must reject, and Exporter
 * is checked for quoting and DBNull. The money registration goes into the static CustomDataTypes,
 * which stays in place for every later XmlDataFile read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using LorsaDex.Data;
using LorsaDex.IO;
using Xunit;

namespace Tests.DataFiles
{
	/// <summary>  The keyed XML record file, the pipe-delimited table and the CSV and XML exports. </summary>
	public class RecordFileTests : TempFolderTest
	{
		/// <summary>
		/// DataTypeName names the type in the file, and ToFileString writes the amount with two
		/// decimals for the reader registered below under the same name to parse back.
		/// </summary>
		private class Money : ICustomXmlDataFileType
		{
			public readonly decimal Amount;
			public Money(decimal amount) { Amount = amount; }
			public bool IsNull { get { return false; } }
			public string DataTypeName { get { return "money"; } }
			public string ToFileString() { return Amount.ToString("0.00"); }
		}

		[Fact]
		public void XmlDataFileWritesReadsAndRereadsWhereItStopped()
		{
			FilePath path = new FilePath(Path.Combine(folder, "holds.xml"));
			XmlDataFile.CustomDataTypes["money"] = text => new Money(decimal.Parse(text));
			// Entry 10 mixes int, long, a long array, a date, a string array, the custom type and
			// null, so each must come back with its type.
			XmlDataFile.WriteEntry(path, "10", new Dictionary<string, object>
			{
				{ "plate", "123ABC" }, { "count", 2 }, { "total", 5000000000L }, { "tickets", new long[] { 7000000001L, 7000000002L } },
				{ "issued", new DateTime(2026, 3, 4, 9, 15, 0) }, { "codes", new[] { "P12", "P40" } }, { "fine", new Money(45.5m) }, { "note", null },
			});
			// Entry 11 is written with 10 as an extra argument, and the sorted keys later put 11
			// ahead of 10 although the comparison is numeric.
			XmlDataFile.WriteEntry(path, "11", "10", new Dictionary<string, object> { { "plate", "777XYZ" } });
			XmlDataFile.WriteEntry(path, "12", new Dictionary<string, object> { { "plate", "NOPE99" } });
			// Entry 12 is written and then removed, so the read finds two entries, 10 and 11.
			XmlDataFile.WriteRemoveEntry(path, "12");

			XmlDataFile file = new XmlDataFile(path);
			file.ReadFile();
			Assert.Equal(2, file.Count);
			// 5000000000 is past int's range and must come back as a long.
			Assert.Equal(5000000000L, file["10"]["total"]);
			Assert.Equal(new[] { 7000000001L, 7000000002L }, file["10"]["tickets"]);
			Assert.Equal(new DateTime(2026, 3, 4, 9, 15, 0), file["10"]["issued"]);
			Assert.Equal(new[] { "P12", "P40" }, file["10"]["codes"]);
			Assert.Equal(45.5m, ((Money)file["10"]["fine"]).Amount);
			Assert.Null(file["10"]["note"]);
			Assert.False(file.KeyExists("12"));

			// An entry appended after the first read is picked up by calling ReadFile again on the
			// same object.
			XmlDataFile.WriteEntry(path, "9", new Dictionary<string, object> { { "plate", "999NEW" } });
			file.ReadFile();
			Assert.Equal("999NEW", file["9"]["plate"]);

			Comparison<string> numeric = (a, b) => int.Parse(a).CompareTo(int.Parse(b));
			// GetHighestID uses the numeric comparison, so 11 beats 10 and 9.
			Assert.Equal("11", file.GetHighestID(numeric));
			Assert.Equal(new[] { "9", "11", "10" }, file.GetSortedKeys(numeric));	// 11 sorts before 10

			// AddEntry changes the object in memory, and the highest ID and key count see it
			// before any WriteFile.
			file.AddEntry("20", new Dictionary<string, object> { { "plate", "ADDED1" } });
			Assert.Equal("20", file.GetHighestID(numeric));
			Assert.Equal(4, file.GetSortedKeys(numeric).Length);
			file.UpdateEntry("10", "count", 3);
			file.WriteFile();
			XmlDataFile rewritten = new XmlDataFile(new FilePath(path));
			rewritten.ReadFile();
			// After WriteFile a new reader finds all four entries, 9, 10, 11 and 20, with count
			// updated to 3.
			Assert.Equal(4, rewritten.Count);
			Assert.Equal(3, rewritten["10"]["count"]);
			// WriteToString and ReadXMLString carry the same content without a file.
			Assert.Equal("ADDED1", XmlDataFile.ReadXMLString(file.WriteToString())["20"]["plate"]);
			// A write made after the full rewrite is still found by the next ReadFile on the
			// original object.
			XmlDataFile.WriteEntry(path, "21", new Dictionary<string, object> { { "plate", "LATE21" } });
			file.ReadFile();
			Assert.Equal("LATE21", file["21"]["plate"]);

			// ReadXMLString also takes several object elements with no enclosing root, keyed by
			// their id attribute.
			Dictionary<string, Dictionary<string, object>> packed = XmlDataFile.ReadXMLString(
				"<object id=\"1\"><field name=\"a\">x</field><field name=\"b\">y</field></object><object id=\"2\"><field name=\"a\">z</field></object>");
			Assert.Equal("y", packed["1"]["b"]);
			Assert.Equal("z", packed["2"]["a"]);

			// A file that does not exist reads as empty instead of throwing.
			XmlDataFile missing = new XmlDataFile(new FilePath(Path.Combine(folder, "missing.xml")));
			missing.ReadFile();
			Assert.Equal(0, missing.Count);
		}

		[Fact]
		public void SimpleDataFileReadsChangesAndWritesItsTable()
		{
			FilePath path = new FilePath(Path.Combine(folder, "agencies.txt"));
			File.WriteAllLines(path, new[] { "CODE|NAME", "RPD|Reno Police", "SPD|Sparks Police" });
			SimpleDataFile file = new SimpleDataFile(path);
			file.ReadFile();

			Assert.Equal(2, file.Count);
			Assert.Equal("Sparks Police", file.GetFieldValue("CODE", "SPD", "NAME"));
			// AddColumn gives every existing row the default NV.
			file.AddColumn("STATE", "NV");
			// SetFieldValue returns how many rows matched, here 1.
			Assert.Equal(1, file.SetFieldValue("CODE", "RPD", "NAME", "Reno PD"));
			file.AddRow(new Dictionary<string, string> { { "CODE", "WCSO" }, { "NAME", "Washoe Sheriff" }, { "STATE", "NV" } });
			// A duplicate column name and a row lacking columns are both refused with
			// ApplicationException.
			Assert.Throws<ApplicationException>(() => file.AddColumn("STATE", ""));
			Assert.Throws<ApplicationException>(() => file.AddRow(new Dictionary<string, string> { { "CODE", "X" } }));
			file.WriteFile();

			// The written file keeps the row order and puts the new column last.
			Assert.Equal(new[] { "CODE|NAME|STATE", "RPD|Reno PD|NV", "SPD|Sparks Police|NV", "WCSO|Washoe Sheriff|NV" }, File.ReadAllLines(path));

			// Two fields against three columns makes ReadFile throw.
			File.AppendAllText(path, "BAD|ROW\n");
			Assert.Throws<ApplicationException>(() => new SimpleDataFile(path).ReadFile());
		}

		[Fact]
		public void TableIsExportedToCsvAndXml()
		{
			DataTable table = new DataTable("Holds");
			table.Columns.Add("Ticket");
			table.Columns.Add("Location");
			// The location holds both a comma and quotes, and T2's location is DBNull.
			table.Rows.Add("T1", "100 MAIN ST, \"RENO\"");
			table.Rows.Add("T2", DBNull.Value);
			FilePath csv = new FilePath(Path.Combine(folder, "holds.csv"));

			Exporter.WriteToCSVFile(table, csv);
#pragma warning disable 618
			// Warning 618 is the compiler's use-of-obsolete-member warning, silenced for these two
			// XML exporter calls.
			string xml = Exporter.WriteToXMLString(table);
			Exporter.WriteToXMLFile(table, new FilePath(Path.Combine(folder, "holds.xml")));
#pragma warning restore 618

			// Every field is quoted, inner quotes are doubled and DBNull is an empty quoted field,
			// unlike CSVHelper.FormatCSVLine, which quotes only fields that need it.
			Assert.Equal(new[] { "\"Ticket\",\"Location\"", "\"T1\",\"100 MAIN ST, \"\"RENO\"\"\"", "\"T2\",\"\"" }, File.ReadAllLines(csv));
			// The XML text keeps the quotes unescaped inside the element.
			Assert.Contains("<Location>100 MAIN ST, \"RENO\"</Location>", xml);
			Assert.Contains("<Ticket>T2</Ticket>", File.ReadAllText(Path.Combine(folder, "holds.xml")));
		}
	}
}
