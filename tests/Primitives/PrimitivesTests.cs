/*
 * Unit tests for small helpers: a Luhn-style check character, enum parsing with a fallback, a
 * cached value that refetches on expiry or on demand, a list that raises events on each change,
 * and a string builder that indents lines inside disposable scopes. Each test builds its object,
 * drives it, and then asserts on the returned values or on the side effects it recorded.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using LorsaDex;
using LorsaDex.Text;
using Xunit;

namespace Tests.Primitives
{
	public class PrimitivesTests
	{
		[Fact]
		public void LuhnCheckCharacterPassesItsOwnValidation()
		{
			CustomLuhnMod10CheckDigit luhn = new CustomLuhnMod10CheckDigit();
			foreach (string code in new[] { "ACD123", "98765", "XYRUP7" })
			{
				char check = luhn.GenerateCheckCharacter(code);
				Assert.True(luhn.ValidateCheckCharacter(code + check), code + check);
				// Replacing the check character with the next digit (9 wraps to 0) must make
				// validation fail.
				Assert.False(luhn.ValidateCheckCharacter(code + (char)('0' + (check - '0' + 1) % 10)));
			}
		}

		[Fact]
		public void EnumNamesParseWithoutCaseAndWithADefault()
		{
			Assert.Equal(DayOfWeek.Friday, EnumEx.Parse<DayOfWeek>("friday", null));
			Assert.Equal(DayOfWeek.Monday, EnumEx.Parse<DayOfWeek>("someday", DayOfWeek.Monday));
			// int is not an enum, so the parse throws rather than returning the null default.
			Assert.Throws<InvalidCastException>(() => EnumEx.Parse<int>("1", null));
			object result;
			Assert.True(EnumEx.TryParse(typeof(DayOfWeek), "Sunday", out result));
			Assert.Equal(DayOfWeek.Sunday, result);
			Assert.Equal(7, EnumEx.GetValues<DayOfWeek>(typeof(DayOfWeek)).Length);
		}

		[Fact]
		public void CachedValueFetchesOnFirstUseAndWhenItsLifetimeHasPassed()
		{
			int fetches = 0;
			CachedValue<int> forever = new CachedValue<int>((cache, old) => ++fetches);
			Assert.Equal(1, (int)forever);
			Assert.Equal(1, forever.Value);
			forever.ForceRefresh();
			Assert.Equal(2, forever.Value);

			int short_fetches = 0;
			// The fetch adds the running count to the old value. The first fetch gives 0+1 = 1,
			// and the fetch after expiry gives 1+2 = 3.
			CachedValue<int> short_lived = new CachedValue<int>((cache, old) => old + (++short_fetches), TimeSpan.FromMilliseconds(50));
			Assert.Equal(1, short_lived.Value);
			Thread.Sleep(120);
			Assert.True(short_lived.OutOfDate);
			Assert.Equal(3, short_lived.Value);

			short_lived.PreFetch = true;
			Thread.Sleep(300);
			short_lived.PreFetch = false;
			// With PreFetch on, fetches keep happening during the 300 ms even though Value is
			// never read, so the count climbs past the two reads above.
			Assert.True(short_fetches >= 4, short_fetches.ToString());
		}

		[Fact]
		public void EventListRaisesAnEventForEachChange()
		{
			List<string> seen = new List<string>();
			EventList<string> plates = new EventList<string>();
			plates.ItemAdded += (s, e) => seen.Add("+" + e.Item);
			plates.ItemRemoved += (s, e) => seen.Add("-" + e.Item);
			plates.ItemsCleared += (s, e) => seen.Add("clear");

			plates.Add("123ABC");
			plates.AddRange(new[] { "777XYZ", "TWIN22" });
			plates.Remove("777XYZ");
			Assert.False(plates.Remove("NOPE99"));
			plates.RemoveAt(0);
			plates.Clear();

			// Clear raises the cleared event before the removal of whatever is left. The failed
			// Remove raises nothing.
			Assert.Equal(new[] { "+123ABC", "+777XYZ", "+TWIN22", "-777XYZ", "-123ABC", "clear", "-TWIN22" }, seen);
		}

		[Fact]
		public void IndentingStringBuilderIndentsEachScope()
		{
			IndentingStringBuilder sb = new IndentingStringBuilder();
			sb.AppendLine("<plates>");
			using (sb.Indent())
			{
				sb.Append("<plate>");
				sb.Append('1');
				sb.AppendLine("</plate>");
			}
			sb.AppendLine("</plates>");

			// The tab is written once, at the start of the indented line, not before each Append.
			Assert.Equal("<plates>" + Environment.NewLine + "\t<plate>1</plate>" + Environment.NewLine + "</plates>" + Environment.NewLine, sb.ToString());
			Assert.True(sb.Equals(sb));
		}
	}
}
