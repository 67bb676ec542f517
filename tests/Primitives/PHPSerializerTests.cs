/*
 * Checks that PHPSerializer writes and reads PHP's serialize format for null, booleans, integers
 * of any width, floating values, strings, lists, dictionaries and serializable objects. String
 * lengths count UTF-8 bytes, and numbers keep a decimal point whatever the thread culture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LorsaDex;
using Xunit;

namespace Tests.Primitives
{
	public class PHPSerializerTests
	{
		[Serializable]
		private class Hold
		{
			/// <summary>
			/// Two public fields, one a long beyond int range, serialized in declaration order as
			/// string keys.
			/// </summary>
			public string plate = "123ABC";
			public long citation = 5000000001L;
		}

		[Fact]
		public void ValuesListsAndDictionariesSerializeAsPhpDoes()
		{
			Assert.Equal("N;", PHPSerializer.Serialize(null));
			Assert.Equal("b:1;", PHPSerializer.Serialize(true));
			Assert.Equal("i:42;", PHPSerializer.Serialize(42));
			// é takes two UTF-8 bytes, so five characters give length 6.
			Assert.Equal("s:6:\"héllo\";", PHPSerializer.Serialize("héllo"));
			// A CRLF line break is written as a lone \n, so the length is 3.
			Assert.Equal("s:3:\"a\nb\";", PHPSerializer.Serialize("a\r\nb"));
			// A list becomes an array keyed 0, 1 and so on.
			Assert.Equal("a:2:{i:0;s:3:\"abc\";i:1;i:7;}", PHPSerializer.Serialize(new List<object> { "abc", 7 }));
			Assert.Equal("a:1:{s:5:\"plate\";s:6:\"123ABC\";}", PHPSerializer.Serialize(new Dictionary<string, string> { { "plate", "123ABC" } }));
		}

		[Fact]
		public void OtherIntegralAndFloatingTypesAreNumbers()
		{
			Assert.Equal("i:5000000000;", PHPSerializer.Serialize(5000000000L));
			Assert.Equal("i:7;", PHPSerializer.Serialize((short)7));
			Assert.Equal("i:255;", PHPSerializer.Serialize((byte)255));
			// A float is written with d, like a double.
			Assert.Equal("d:1.5;", PHPSerializer.Serialize(1.5f));
			Assert.Equal("a:2:{s:5:\"plate\";s:6:\"123ABC\";s:8:\"citation\";i:5000000001;}", PHPSerializer.Serialize(new Hold()));
		}

		[Fact]
		public void PhpTextDeserializesToListsAndTables()
		{
			// Consecutive integer keys from 0 read back as an ArrayList, and string keys read back
			// as a Hashtable.
			ArrayList list = Assert.IsType<ArrayList>(PHPSerializer.Deserialize("a:3:{i:0;s:3:\"abc\";i:1;b:1;i:2;N;}"));
			Assert.Equal(new object[] { "abc", true, null }, list.ToArray());

			Hashtable table = Assert.IsType<Hashtable>(PHPSerializer.Deserialize("a:2:{s:4:\"name\";s:6:\"héllo\";s:3:\"due\";d:2.5;}"));
			Assert.Equal("héllo", table["name"]);
			Assert.Equal(2.5, table["due"]);
			// 5000000001 survives the round trip as a long.
			Assert.Equal(5000000001L, Assert.IsType<Hashtable>(PHPSerializer.Deserialize(PHPSerializer.Serialize(new Hold())))["citation"]);
			// Four accented letters of two bytes each turn 12 characters into 16 bytes.
			Assert.Equal("Ñuñez Peñaló", Assert.IsType<Hashtable>(PHPSerializer.Deserialize("a:1:{s:4:\"name\";s:16:\"Ñuñez Peñaló\";}"))["name"]);

			// Form data turns every value into a string, and N becomes null.
			Dictionary<string, string> form = PHPSerializer.DeserializeFormData("a:3:{s:4:\"name\";s:3:\"Ann\";s:3:\"age\";i:30;s:4:\"note\";N;}");
			Assert.Equal("Ann", form["name"]);
			Assert.Equal("30", form["age"]);
			Assert.Null(form["note"]);
			// Non-consecutive integer keys become string keys, so 5 is looked up as "5".
			Assert.Equal("b", PHPSerializer.DeserializeFormData("a:2:{i:0;s:1:\"a\";i:5;s:1:\"b\";}")["5"]);
		}

		[Fact]
		public void NumbersKeepTheirPointUnderACommaCulture()
		{
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// de-DE writes decimals with a comma, which PHP's format does not use.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				// A decimal is written as a d value, like the double.
				Assert.Equal("a:2:{i:0;d:1.5;i:1;d:2.25;}", PHPSerializer.Serialize(new List<object> { 1.5, 2.25m }));
				Assert.Equal(2.5, PHPSerializer.Deserialize("d:2.5;"));
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
		}
	}
}
