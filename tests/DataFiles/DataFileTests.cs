/*
 * Tests DataFile round trips by writing known tables and checking exact values back. A DataTable
 * is written as a version 4 file and read through the Select overloads, by column list and row
 * filter or by the first column's value. Records are then inserted after a bare header, and a
 * selected table is sorted, queried, converted and written again. Missing and empty files must be
 * refused, and version 3 exports must come out pipe-delimited or fixed-width. Every file goes
 * under the folder inherited from TempFolderTest.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using LorsaDex.Data;
using LorsaDex.IO;
using Xunit;

namespace Tests.DataFiles
{
	/// <summary>  The typed fixed-width data file (version 4) and its older exports. </summary>
	public class DataFileTests : TempFolderTest
	{
		/// <summary>
		/// Builds a path inside the inherited temporary folder; the name hides System.IO.File, so
		/// the other file calls in this class are written out as System.IO.File.
		/// </summary>
		private FilePath File(string name)
		{
			return new FilePath(Path.Combine(folder, name));
		}

		/// <summary>
		/// Rows are added as 333CCC, 111AAA, 222BBB, and the default view sorts on Plate; 222BBB's
		/// Balance is DBNull, the case behind the null-value assertions.
		/// </summary>
		private static DataTable Plates()
		{
			DataTable table = new DataTable();
			table.Columns.Add("Plate", typeof(string));
			table.Columns.Add("Tickets", typeof(int));
			table.Columns.Add("Balance", typeof(decimal));
			table.Columns.Add("Active", typeof(bool));
			table.Columns.Add("Issued", typeof(DateTime));
			table.Rows.Add("333CCC", 1, 12.5m, false, new DateTime(2026, 3, 1, 8, 0, 0));
			table.Rows.Add("111AAA", 3, 150m, true, new DateTime(2026, 1, 2, 9, 30, 0));
			table.Rows.Add("222BBB", 0, DBNull.Value, true, new DateTime(2026, 2, 3, 10, 45, 0));
			table.DefaultView.Sort = "Plate";
			return table;
		}

		[Fact]
		public void Version4FileIsWrittenFromATableAndRead()
		{
			FilePath path = File("plates.dat");
			DataFile.GenerateFile(4, true, Plates(), null, path);
			DataFile file = new DataFile(path);

			Assert.Equal(3, file.NumRecords);
			Assert.True(file.ColumnExists("BALANCE"));
			Assert.False(file.ColumnExists("COLOUR"));

			DataFileTable all = file.Select();
			// Columns are looked up in upper case, PLATE and BALANCE, though the table named them
			// Plate and Balance, and rows come back in the view's plate order rather than the
			// order they were added.
			Assert.Equal(new[] { "111AAA", "222BBB", "333CCC" }, all.Rows.Select(r => r["PLATE"].GetValue<string>()).ToArray());
			// all[1] is 222BBB, whose DBNull balance must come back as a null Value.
			Assert.Null(all[1]["BALANCE"].Value);
			Assert.Equal(new DateTime(2026, 1, 2, 9, 30, 0), all[0]["ISSUED"].GetValue<DateTime>());

			// Both 111AAA and 222BBB are active, but with the trailing 1 a single row is expected,
			// 111AAA with 3 tickets, carrying only the two requested fields.
			DataFileTable active = file.Select(new[] { "TICKETS", "ACTIVE" }, row => row["ACTIVE"].GetValue<bool>(), 1);
			Assert.Equal(3, active.Rows.Single()["TICKETS"].GetValue<int>());
			Assert.False(active.Rows.Single().Fields.ContainsKey("BALANCE"));

			// A string argument looks up by the first column: a present plate gives its one row,
			// an absent plate gives no rows, and the typed overload returns just the named column
			// as int?.
			Assert.Equal(12.5m, file.Select("333CCC").Rows.Single()["BALANCE"].GetValue<decimal>());
			Assert.Empty(file.Select("999ZZZ").Rows);
			Assert.Equal(new int?[] { 0 }, file.Select<string, int?>("222BBB", "TICKETS"));
		}

		[Fact]
		public void RecordsInsertedAfterTheHeaderAreKeptSortedOnTheFirstColumn()
		{
			DataFile file = new DataFile(File("inserted.dat"));
			// The header declares only PLATE and BALANCE, so the other columns of Plates() are not
			// carried into this file.
			file.WriteHeader(new[] { DataFileColumn.GenerateDataColumn("PLATE", typeof(string), 8), DataFileColumn.GenerateDataColumn("BALANCE", typeof(decimal), null) });
			DataFileTable source = new DataFile(WriteVersion4(Plates())).Select(new[] { "PLATE", "BALANCE" });

			// Rows go in reversed, 333CCC, 222BBB, then 111AAA, so the sorted result shows
			// InsertRecord places each record by its key instead of appending it.
			foreach (DataFileRow row in source.Rows.Reverse())
			{
				file.InsertRecord(row["PLATE"].GetValue<string>(), row);
			}

			Assert.Equal(3, file.NumRecords);
			Assert.Equal(new[] { "111AAA", "222BBB", "333CCC" }, file.Select().Rows.Select(r => r["PLATE"].GetValue<string>()).ToArray());
			Assert.Equal(150m, file.Select("111AAA").Rows.Single()["BALANCE"].GetValue<decimal>());
		}

		private FilePath WriteVersion4(DataTable table)
		{
			// A fresh GUID name lets several files share the one temporary folder without
			// clashing.
			FilePath path = File(Guid.NewGuid().ToString("N") + ".dat");
			DataFile.GenerateFile(4, true, table, null, path);
			return path;
		}

		[Fact]
		public void SelectedTableIsSortedFilteredAndWrittenAgain()
		{
			DataFileTable table = new DataFile(WriteVersion4(Plates())).Select();

			// Sorting on TICKETS orders 0, 1, 3, that is 222BBB, 333CCC, 111AAA.
			table.SortBy("TICKETS");
			Assert.Equal(new[] { "222BBB", "333CCC", "111AAA" }, table.Rows.Select(r => r["PLATE"].GetValue<string>()).ToArray());
			// Distinct ACTIVE values follow the sorted rows: 222BBB gives true, then 333CCC gives
			// false.
			Assert.Equal(new bool?[] { true, false }, table.DistintValues<bool?>("ACTIVE"));
			Assert.Equal(new[] { "222BBB", "111AAA" }, table.Select<bool?, string>("ACTIVE", true, "PLATE"));

			DataTable data_table = table.ToDataTable();
			// Row 0 after the sort is 222BBB, whose null balance turns into DBNull.Value in the
			// DataTable.
			Assert.Equal(DBNull.Value, data_table.Rows[0]["BALANCE"]);

			FilePath copy = File("copy.dat");
			// The two-argument GenerateFile writes the selected table itself, and the copy must
			// still give null for 222BBB's balance.
			DataFile.GenerateFile(table, copy);
			Assert.Null(new DataFile(copy).Select("222BBB").Rows.Single()["BALANCE"].Value);
			Assert.Equal("222BBB", DataHelpers.GetValue<string>(table[0], new DataFileColumn("PLATE", null, null)));
		}

		[Fact]
		public void MissingFileIsRefused()
		{
			DataFile file = new DataFile(File("missing.dat"));

			Assert.False(file.Exists);
			Assert.Throws<IOException>(() => file.NumRecords);

			System.IO.File.WriteAllText(File("empty.dat"), "");
			DataFile empty = new DataFile(File("empty.dat"));
			// The empty file must raise InvalidDataException within ten seconds; running it in a
			// task with Wait(10000) turns a hang into a failed assertion instead of a stuck test
			// run.
			Assert.True(System.Threading.Tasks.Task.Run(() => Assert.Throws<InvalidDataException>(() => empty.NumRecords)).Wait(10000));
		}

		[Fact]
		public void OlderExportsArePipeDelimitedOrFixedWidth()
		{
			DataTable table = Plates();
			table.Columns.Remove("Balance");
			DataFileColumn[] columns = { new DataFileColumn("Plate", 8, null), new DataFileColumn("Issued", 10, "yyyy-MM-dd") };

			// Without a path, GenerateFile returns the bytes, read here as UTF-16, and any leading
			// U+FEFF is trimmed before comparing.
			string pipes = Encoding.Unicode.GetString(DataFile.GenerateFile(3, false, table, columns)).TrimStart('\uFEFF');
			string fixed_width = Encoding.Unicode.GetString(DataFile.GenerateFile(3, true, table, columns)).TrimStart('\uFEFF');

			string[] lines = pipes.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal("Plate|Issued", lines[0]);
			Assert.Equal("333CCC|1|False|" + new DateTime(2026, 3, 1, 8, 0, 0), lines[1]);
			// Fixed-width rows pad Plate to 8 characters, 333CCC plus two spaces, write Issued
			// with its column's yyyy-MM-dd format, and follow the table's own order, 333CCC first,
			// not the view's sort.
			Assert.StartsWith("333CCC  2026-03-01" + Environment.NewLine + "111AAA  2026-01-02", fixed_width);

			FilePath appended = File("appended.txt");
			// Two writes to one path append: 7 lines are expected, a single header plus three rows
			// from each write, and with no columns given the header names all four.
			DataFile.GenerateFile(table, appended);
			DataFile.GenerateFile(table, appended);
			string[] appended_lines = System.IO.File.ReadAllLines(appended);
			Assert.Equal(7, appended_lines.Length);
			Assert.Equal("Plate|Tickets|Active|Issued", appended_lines[0]);
		}
	}
}
