/*
 * Tests the static helpers of LorsaDex.Data and LorsaDex.Drawing through worked values, each test
 * standing alone with no shared state. It covers DateModifier's day, week, month and year counts,
 * typed reads from DataRow and DataFileRow with DBNull as null, database parameter values and
 * types, and string, number and date utilities. It also checks a tagged text serialisation,
 * ordering and equality of IDTypeBase by ID, and JPEG thumbnails. DH is called with GV and GDV on
 * the same kinds of arguments as DataHelpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using LorsaDex.Data;
using LorsaDex.Drawing;
using Xunit;

namespace Tests.DataFiles
{
	public class DataHelpersTests
	{
		[Fact]
		public void DateModifierCountsWeekAndBusinessDays()
		{
			// 7 and 13 December 2026 fall on a Monday and a Sunday, one full week.
			DateTime monday = new DateTime(2026, 12, 7), sunday = new DateTime(2026, 12, 13);

			// Seven days from Monday to Sunday evening, five week days, and four business days
			// once Wednesday 9 December is given as a holiday.
			Assert.Equal(7, DateModifier.GetTotalDays(monday, sunday.AddHours(20)));
			Assert.Equal(5, DateModifier.GetTotalWeekDays(monday, sunday));
			Assert.Equal(4, DateModifier.GetTotalBusinessDays(monday, sunday, new[] { new DateTime(2026, 12, 9) }));
			// 25 December 2026 is a Friday, yet being in the holiday list makes it no business
			// day.
			Assert.False(DateModifier.IsBusinessDay(new DateTime(2026, 12, 25), new[] { new DateTime(2026, 12, 25) }));
			// Thursday 10 December gives Sunday 6 December as its Sunday, while Saturday 12
			// December gives Monday 7 December as its Monday.
			Assert.Equal(new DateTime(2026, 12, 6), DateModifier.GetSundayOfWeek(new DateTime(2026, 12, 10)));
			Assert.Equal(monday, DateModifier.GetMondayOfWeek(new DateTime(2026, 12, 12)));
			// GetFirstOfMonth keeps the time of day, 14:30.
			Assert.Equal(new DateTime(2026, 12, 1, 14, 30, 0), DateModifier.GetFirstOfMonth(new DateTime(2026, 12, 10, 14, 30, 0)));
			// Though only a year and a day apart, these dates count 14 months, November 2025
			// through December 2026, and 2 years, 2025 and 2026.
			Assert.Equal(14, DateModifier.GetTotalMonths(new DateTime(2025, 11, 30), new DateTime(2026, 12, 1)));
			Assert.Equal(2, DateModifier.GetTotalYears(new DateTime(2025, 11, 30), new DateTime(2026, 12, 1)));
		}

		[Fact]
		public void TypedValuesComeFromRowsWithDbNullAsNull()
		{
			DataTable table = new DataTable();
			table.Columns.Add("Balance", typeof(decimal));
			table.Columns.Add("Count", typeof(int));
			table.Columns.Add("Paid", typeof(int));
			table.Rows.Add(DBNull.Value, 4, 1);
			DataRow row = table.Rows[0];

			Assert.Null(DataHelpers.GetValue<decimal?>(row, table.Columns["Balance"]));
			Assert.Equal(4m, DH.GV<decimal?>(row, "Count"));
			// Paid's int 1 reads as true.
			Assert.True(DataHelpers.GetValue<bool>(row, "Paid"));
			// A nullable target gives null for DBNull, while a plain decimal target throws
			// ApplicationException instead.
			Assert.Throws<ApplicationException>(() => DataHelpers.GetValue<decimal>(row, "Balance"));
			Assert.Equal(45, DataHelpers.GetValue<int>(45.00m));	// a whole value from a column of scale 2
			Assert.Equal(45L, DataHelpers.GetValue<long>(45.00m));
			// 45.5m has a fraction, so the conversion to long is refused, while 45.00m converts to
			// both int and long.
			Assert.Throws<NotSupportedException>(() => DataHelpers.GetValue<long>(45.5m));
			Assert.Equal(new int[] { 4 }, DataHelpers.GetValues<int>(table.Rows, "Count"));
			// GridHelpers differs from DataHelpers here: the DBNull balance gives 0 instead of
			// throwing.
			Assert.Equal(0m, GridHelpers.GetValue<decimal>(row, table.Columns["Balance"]));

			// A DataFileRow built by hand from one DataFileField is enough for DH.GV to read
			// PLATE.
			DataFileRow file_row = new DataFileRow(new Dictionary<string, DataFileField> { { "PLATE", new DataFileField("PLATE", typeof(string), "123ABC") } });
			Assert.Equal("123ABC", DH.GV<string>(file_row, new DataFileColumn("PLATE", 6, null)));
		}

		[Fact]
		public void DatabaseParameterHelpers()
		{
			// null becomes DBNull.Value for a parameter, while a value such as 5 passes through
			// unchanged.
			Assert.Equal(DBNull.Value, DataHelpers.GetDbValue(null));
			Assert.Equal(5, DH.GDV(5));
			Assert.Equal(DbType.Int32, DataHelpers.GetDbType(typeof(int)));
			Assert.Equal(DbType.Binary, DataHelpers.GetDbType(typeof(byte[])));
			// Guid has no DbType mapping, so GetDbType throws KeyNotFoundException.
			Assert.Throws<KeyNotFoundException>(() => DataHelpers.GetDbType(typeof(Guid)));
		}

		[Fact]
		public void StringNumberAndDateUtilities()
		{
			// Currency and N2 strings are formatted in the current culture and must parse back to
			// 1234.5; an empty string gives 0 and a word throws NotImplementedException.
			Assert.Equal(1234.5m, DataHelpers.SOLRAZO_to_decimal(1234.5m.ToString("C")));
			Assert.Equal(1234.5m, DataHelpers.SOLRAZO_to_decimal(1234.5m.ToString("N2")));
			Assert.Equal(0m, DataHelpers.SOLRAZO_to_decimal(""));
			Assert.Throws<NotImplementedException>(() => DataHelpers.SOLRAZO_to_decimal("twelve"));
			// Failed integer parsing gives null rather than throwing, and SOLRAZO_to_long takes
			// values past int's range, such as 5000000000.
			Assert.Null(DataHelpers.SOLRAZO_to_integer("12a"));
			Assert.Equal(5000000000L, DataHelpers.SOLRAZO_to_long("5000000000"));
			Assert.True(DataHelpers.SOLRAZOIsInteger("2026"));
			// With false the 19-character text breaks at a space into pieces of at most 12, the
			// space starting the second piece; with true it is cut at exactly 12 characters.
			Assert.Equal(new[] { "the quick", " brown fox" }, DataHelpers.SOLRAZOTranslateStringToArray("the quick brown fox", 12, false));
			Assert.Equal(new[] { "the quick br", "own fox" }, DataHelpers.SOLRAZOTranslateStringToArray("the quick brown fox", 12, true));
			Assert.Equal("&lt;a href=&quot;x&quot;&gt;", DataHelpers.SOLRAZOEscapeXML("<a href=\"x\">"));
			// The week's first day is Sunday 6 December, with the 08:00 time dropped.
			Assert.Equal(new DateTime(2026, 12, 6), DataHelpers.SOLRAZOGetFirstDayOfWeek(new DateTime(2026, 12, 10, 8, 0, 0)));
			// Thursday 10 and Monday 14 December lie in two Sunday-started weeks, so the count is
			// 2 though only four days apart.
			Assert.Equal(2, DataHelpers.SOLRAZOWeeksBetween(new DateTime(2026, 12, 10), new DateTime(2026, 12, 14)));
			// A null start leaves the range open below; a date equal to the end, 1 June, is
			// outside the range.
			Assert.True(DataHelpers.SOLRAZOIsDateInRange(new DateTime(2026, 1, 1), null, new DateTime(2026, 6, 1)));
			Assert.False(DataHelpers.SOLRAZOIsDateInRange(new DateTime(2026, 6, 1), new DateTime(2026, 1, 1), new DateTime(2026, 6, 1)));
			// Both ends are included across the year end: 30 and 31 December and 1 January give 3
			// days.
			Assert.Equal(3, DataHelpers.SOLRAZOEachDay(new DateTime(2026, 12, 30), new DateTime(2027, 1, 1)).Count());
			// null and the empty string are not treated as different.
			Assert.False(DataHelpers.SOLRAZOStringsDifferent(null, ""));
		}

		[Fact]
		public void TaggedSerialisationGoesBothWays()
		{
			DateTime hearing = new DateTime(2026, 3, 4, 9, 15, 30);
			// Each value, null included, must come back equal after serialising and deserialising.
			foreach (object value in new object[] { null, true, 42, 2.5, 12.75m, "a;b:c", hearing })
			{
				Assert.Equal(value, DataHelpers.SOLRAZODeserializeObject(DataHelpers.SOLRAZOSerializeObject(value)));
			}
			// The tag, then the length 5, then the text and a closing semicolon, so the ; and :
			// inside the text are read by length, not as separators.
			Assert.Equal("str:5:a;b:c;", DataHelpers.SOLRAZOSerializeObject("a;b:c"));
			// An unknown tag is refused.
			Assert.Throws<NotSupportedException>(() => DataHelpers.SOLRAZODeserializeObject("xyz:1;"));
			Assert.Equal(hearing, DataHelpers.SOLRAZODeserializeDate(DataHelpers.SOLRAZOSerializeDate(hearing)));
			// Enum names match regardless of case.
			Assert.Equal(DayOfWeek.Friday, DataHelpers.SOLRAZODeserializeEnum<DayOfWeek>("friday"));
		}

		/// <summary>
		/// Only ID is given, so sorting, equality and hashing in the test below all come from
		/// IDTypeBase.
		/// </summary>
		private class Agency : IDTypeBase
		{
			private readonly int id;
			public Agency(int id) { this.id = id; }
			public override int ID { get { return id; } }
		}

		[Fact]
		public void IdTypesCompareSortAndEqualByTheirId()
		{
			List<Agency> agencies = new List<Agency> { new Agency(30), new Agency(10), new Agency(20) };
			// List.Sort uses the default comparer, so this orders by ID: 10, 20, 30.
			agencies.Sort();

			Assert.Equal(new[] { 10, 20, 30 }, agencies.Select(a => a.ID).ToArray());
			Assert.Equal(new Agency(20), agencies[1]);
			// An Agency is not equal to its bare ID as an int.
			Assert.NotEqual<object>(new Agency(20), 20);
			Assert.Equal(new Agency(20).GetHashCode(), agencies[1].GetHashCode());
			// CompareTo also takes an IIDType: 10 against 30 gives a negative result.
			Assert.True(agencies[0].CompareTo((IIDType)agencies[2]) < 0);
		}

		[Fact]
		public void ThumbnailIsAJpegOfAtMost128Pixels()
		{
			byte[] png;
			// A 400 by 200 PNG, twice as wide as it is high.
			using (Bitmap photo = new Bitmap(400, 200))
			using (MemoryStream ms = new MemoryStream())
			{
				using (Graphics g = Graphics.FromImage(photo)) g.Clear(Color.SteelBlue);
				photo.Save(ms, ImageFormat.Png);
				png = ms.ToArray();
			}

			using (Image thumbnail = Image.FromStream(new MemoryStream(Thumbnails.GetConvertedThumbnail(png))))
			{
				Assert.Equal(ImageFormat.Jpeg.Guid, thumbnail.RawFormat.Guid);
				// The thumbnail is JPEG with its longer side at 128 and the 2:1 ratio kept, 128 by
				// 64.
				Assert.Equal(new Size(128, 64), thumbnail.Size);
			}
		}
	}
}
