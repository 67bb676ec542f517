/*
 * Checks ConvertEx across number bases and digit schemes, hex encoding and lenient parsing that
 * falls back to a default instead of throwing. It also covers date, size and time formatting and
 * small string helpers. Most asserts pair an input with a worked result, so the expected strings
 * show each method's output format.
 */
using System;
using System.Collections.Generic;
using LorsaDex;
using Xunit;

namespace Tests.Primitives
{
	public class ConvertExTests
	{
		[Fact]
		public void HexToDecConvertsHexDigits()
		{
			Assert.Equal("255", ConvertEx.Converter.HexToDec.Convert("FF"));
			// 0x1000 is 16 cubed, 4096.
			Assert.Equal("4096", ConvertEx.Converter.HexToDec.Convert("1000"));
			// Lowercase hex digits are accepted too.
			Assert.Equal("255", ConvertEx.Converter.HexToDec.Convert("ff"));
		}

		[Fact]
		public void NumberBasesAndSchemes()
		{
			// Zero converts to "0", not an empty string.
			Assert.Equal("0", ConvertEx.Converter.DecToHex.Convert("0"));
			Assert.Equal("1010", ConvertEx.Converter.DecToBin.Convert("10"));
			// Octal 177 is 64 + 56 + 7 = 127, which is 7F.
			Assert.Equal("7F", ConvertEx.Converter.OctToHex.Convert("177"));
			// Z is the highest base-36 digit, 35.
			Assert.Equal("35", ConvertEx.Converter.Convert(ConvertEx.NumberBases.Base36, "Z"));
			// 31 is the largest single digit in base 32, so it comes out as that scheme's last
			// symbol, Z.
			Assert.Equal("Z", ConvertEx.Converter.Create(10, ConvertEx.NumberingSchemes.ZeroToZ, 32, ConvertEx.NumberingSchemes.ZeroToZNonAmbiguous).Convert("31"));
			Assert.Equal("AC", CX.Converter.Convert(10, ConvertEx.NumberingSchemes.ZeroToZ, 26, ConvertEx.NumberingSchemes.AToZ, "29"));
			// 2 is not a binary digit, so parsing fails with FormatException.
			Assert.Throws<FormatException>(() => ConvertEx.Converter.BinToDec.Convert("102"));
			// A base of 37 is outside the accepted range and throws.
			Assert.Throws<ArgumentOutOfRangeException>(() => ConvertEx.Converter.Create(37));
		}

		[Fact]
		public void HexEncoding()
		{
			// Output is lowercase with two digits per byte, and uppercase input decodes to the
			// same bytes.
			Assert.Equal("00ff10", ConvertEx.ToHexEncoding(new byte[] { 0, 255, 16 }));
			Assert.Equal(new byte[] { 0, 255, 16 }, ConvertEx.FromHexEncoding("00FF10"));
		}

		[Fact]
		public void LenientConversionAndParsing()
		{
			Dictionary<string, string> form = new Dictionary<string, string> { { "count", "12" }, { "paid", "1" }, { "fine", "45.50" }, { "due", "2026-12-31" } };

			Assert.Equal(12, ConvertEx.ChangeType<int>("12"));
			// A null converts to a null nullable rather than throwing.
			Assert.Equal((int?)null, ConvertEx.ChangeType<int?>(null));
			Assert.Equal(12, CX.PV<int>(form, "count"));
			Assert.True(ConvertEx.ParseValue<bool>(form, "paid"));
			// A missing key, like an unparseable string below, yields the given default instead of
			// an exception.
			Assert.Equal(7, ConvertEx.ParseValue(form, "missing", 7));
			Assert.Equal(3, ConvertEx.ParseValue("three", 3));
			Assert.Equal((int?)12, ConvertEx.ParseValue<int?>("12"));
			Assert.Equal(new DateTime(2026, 12, 31), ConvertEx.ParseValue(form, "due", "yyyy-MM-dd", null));
			// A date not in the stated format gives the null default.
			Assert.Null(ConvertEx.ParseValue("31/12/2026", "yyyy-MM-dd", null));
			Assert.Equal(new DateTime(2026, 12, 31), ConvertEx.ToDateTime("2026-12-31"));
			Assert.Null(ConvertEx.ToDateTime(DBNull.Value));
			// A boxed int throws InvalidCastException, while DBNull gives null.
			Assert.Throws<InvalidCastException>(() => ConvertEx.ToDateTime(5));
			Assert.Equal(45.5m, ConvertEx.ParseCurrency(form, "fine"));
			Assert.Equal(1m, ConvertEx.ParseCurrency("not money", 1m));
			Assert.Equal((int?)null, ConvertEx.TryIntParse("x"));
			// 5,000,000,000 exceeds int's maximum of 2,147,483,647, so it needs the long result.
			Assert.Equal(5000000000L, ConvertEx.ToLong("5000000000"));
		}

		[Fact]
		public void Formatting()
		{
			// DDD is the day of the year. 2026 is not a leap year and January to November hold 334
			// days, so December 10 is day 344.
			Assert.Equal("2026-344", ConvertEx.ToString(new DateTime(2026, 12, 10), "yyyy-DDD"));
			// %D alone gives the unpadded day of the year, 5 for January 5.
			Assert.Equal("5", ConvertEx.ToString(new DateTime(2026, 1, 5), "%D"));
			// The four seconds are dropped, leaving only days, hours and minutes.
			Assert.Equal("1d 2h 3m", ConvertEx.ToString(new TimeSpan(1, 2, 3, 4)));
			// 1536 bytes is 1.5 times 1024, shown with two decimals.
			Assert.Equal("1.50KB", ConvertEx.HumanReadableBytes(1536));
			Assert.Equal("2.00GB", (2L << 30).HumanReadableBytes());
			// The zero minutes are left out, and the text ends with a space.
			Assert.Equal("2 hours 5 seconds ", ConvertEx.HumanReadableTimespan(new TimeSpan(2, 0, 5)));
			// 11, 12 and 113 take th even though they end in 1, 2 and 3, while 22 takes nd.
			Assert.Equal(new[] { "1st", "2nd", "3rd", "4th", "11th", "12th", "22nd", "113th" }, Array.ConvertAll(new[] { 1, 2, 3, 4, 11, 12, 22, 113 }, ConvertEx.ToOrdinalString));
			Assert.Equal("October", ConvertEx.MonthName(10));
			Assert.Throws<IndexOutOfRangeException>(() => ConvertEx.MonthName(13));
			// One day after the epoch is 86,400,000 milliseconds, and the conversion runs both
			// ways.
			Assert.Equal(86400000L, ConvertEx.ToEpochTime(new DateTime(1970, 1, 2)));
			Assert.Equal(new DateTime(1970, 1, 2), ConvertEx.FromEpochTime(86400000L));
		}

		[Fact]
		public void StringHelpers()
		{
			Assert.Equal("011V", ConvertEx.CorrectBase32String(" oiLu "));
			// Only characters from NUMBERS are kept, so the dashes are dropped.
			Assert.Equal("123", ConvertEx.TrimString("1-2-3", ConvertEx.NUMBERS));
			Assert.Equal("CBA321", ConvertEx.ReverseString("123ABC"));
			Assert.Equal("fallback", ConvertEx.DefaultString("", "fallback"));
			// Two nulls count as equal, but null against a value does not.
			Assert.True(ConvertEx.IsEquals(null, null));
			Assert.False(ConvertEx.IsEquals(null, 1));
			Assert.True(ConvertEx.IsEquals(1, 1));
		}
	}
}
