/*
 * Exposes static helpers from ConvertEx, DataHelpers and StreamEx as extension methods. Each
 * method passes its arguments unchanged to one helper and returns that helper's result, so the
 * helper decides what happens on null or bad input.
 */
using System.Data;
using System.IO;
using LorsaDex.Data;
using LorsaDex.IO;

namespace LorsaDex
{
	/// <summary>  The extension forms of existing static helpers. </summary>
	public static class Extensions
	{
		public static T ChangeType<T>(this object value)
		{
			return ConvertEx.ChangeType<T>(value);
		}

		public static string HumanReadableBytes(this long size_in_bytes)
		{
			return ConvertEx.HumanReadableBytes(size_in_bytes);
		}

		public static T GetValue<T>(this DataRow row, DataColumn col)
		{
			return DataHelpers.GetValue<T>(row, col);
		}

		/// <summary>
		/// item_size and allow_mid_word_split go straight to the helper; nothing is checked here.
		/// </summary>
		public static string[] SOLRAZOTranslateStringToArray(this string input, int item_size, bool allow_mid_word_split)
		{
			return DataHelpers.SOLRAZOTranslateStringToArray(input, item_size, allow_mid_word_split);
		}

		public static byte[] ReadBytes(this Stream stream)
		{
			return StreamEx.ReadBytes(stream);
		}
	}
}
