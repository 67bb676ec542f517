using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;
using LorsaDex.Data;


namespace LorsaDex
{
    public class ConvertEx
    {
		/// <summary>
		/// Converts digit strings between radices 2 to 36, going through an Int64. Values beyond
		/// Int64 cannot be represented.
		/// </summary>
		public class Converter
		{
			private int _fromRadix;
			private String _fromNumberingScheme;
			private int _toRadix;
			private String _toNumberingScheme;
			private int _maxFromSchemeCharacter;

			public static Converter Create(int fromRadix)
			{
				// Factory overloads that leave out a target radix or scheme fall back to base 10
				// and ZeroToZ.
				return new Converter(fromRadix, NumberingSchemes.ZeroToZ, 10, NumberingSchemes.ZeroToZ);
			}
			public static Converter Create(NumberBases fromRadix)
			{
				return new Converter((int)fromRadix, NumberingSchemes.ZeroToZ, 10, NumberingSchemes.ZeroToZ);
			}
			public static Converter Create(NumberBases fromRadix, NumberBases toRadix)
			{
				return new Converter((int)fromRadix, NumberingSchemes.ZeroToZ, (int)toRadix, NumberingSchemes.ZeroToZ);
			}
			public static Converter Create(int fromRadix, int toRadix)
			{
				return new Converter(fromRadix, NumberingSchemes.ZeroToZ, toRadix, NumberingSchemes.ZeroToZ);
			}
			public static Converter Create(NumberBases fromRadix, NumberingSchemes fromScheme, NumberBases toRadix, NumberingSchemes toScheme)
			{
				return new Converter((int)fromRadix, fromScheme, (int)toRadix, toScheme);
			}
			public static Converter Create(int fromRadix, NumberingSchemes fromScheme, int toRadix, NumberingSchemes toScheme)
			{
				return new Converter(fromRadix, fromScheme, toRadix, toScheme);
			}
			public static Converter Create(int fromRadix, NumberingSchemes fromScheme, NumberBases toRadix, NumberingSchemes toScheme)
			{
				return new Converter(fromRadix, fromScheme, (int)toRadix, toScheme);
			}
			public static Converter Create(NumberBases fromRadix, NumberingSchemes fromScheme, int toRadix, NumberingSchemes toScheme)
			{
				return new Converter((int)fromRadix, fromScheme, toRadix, toScheme);
			}

			private Converter(int fromRadix, NumberingSchemes fromScheme, int toRadix, NumberingSchemes toScheme)
			{
				if (fromRadix < 2 || fromRadix > 36) throw new ArgumentOutOfRangeException("fromRadix", "Radix can be from 2 to 36 inclusive");
				if (toRadix < 2 || toRadix > 36) throw new ArgumentOutOfRangeException("toRadix", "Radix can be from 2 to 36 inclusive");
				// AToZ has 26 letters after its '_' placeholder, so it is limited to radix 26.
				// ZeroToZNonAmbiguous has 32 characters, so it is limited to radix 32.
				if (fromRadix > 26 && fromScheme == NumberingSchemes.AToZ) throw new ArgumentOutOfRangeException("fromRadix", "Invalid numbering scheme for specified number base");
				if (toRadix > 26 && toScheme == NumberingSchemes.AToZ) throw new ArgumentOutOfRangeException("toRadix", "Invalid numbering scheme for specified number base");
				if (fromRadix > 32 && fromScheme == NumberingSchemes.ZeroToZNonAmbiguous) throw new ArgumentOutOfRangeException("fromRadix", "Invalid numbering scheme for specified number base");
				if (toRadix > 32 && toScheme == NumberingSchemes.ZeroToZNonAmbiguous) throw new ArgumentOutOfRangeException("toRadix", "Invalid numbering scheme for specified number base");
				_fromRadix = fromRadix;
				_fromNumberingScheme = GetCharactersForNumberingScheme(fromScheme);
				_toRadix = toRadix;
				_toNumberingScheme = GetCharactersForNumberingScheme(toScheme);
				// AToZ puts '_' at index 0, so letters start at index 1. The accepted index range
				// is therefore one wider: for radix 26, 'Z' at index 26 is still allowed.
				_maxFromSchemeCharacter = fromScheme == NumberingSchemes.AToZ ? fromRadix + 1 : fromRadix;
			}

			public static String Convert(NumberBases fromRadix, String value)
			{
				return Convert((int)fromRadix, 10, value);
			}
			public static String Convert(int fromRadix, String value)
			{
				return Convert(fromRadix, 10, value);
			}
			public static String Convert(NumberBases fromRadix, NumberBases toRadix, String value)
			{
				// NumberBases values equal their radix, so a plain cast to int gives the radix.
				return Convert((int)fromRadix, NumberingSchemes.ZeroToZ, (int)toRadix, NumberingSchemes.ZeroToZ, value);
			}
			public static String Convert(NumberBases fromRadix, int toRadix, String value)
			{
				return Convert((int)fromRadix, NumberingSchemes.ZeroToZ, toRadix, NumberingSchemes.ZeroToZ, value);
			}
			public static String Convert(int fromRadix, int toRadix, String value)
			{
				return Convert(fromRadix, NumberingSchemes.ZeroToZ, toRadix, NumberingSchemes.ZeroToZ, value);
			}
			public static String Convert(NumberBases fromRadix, NumberingSchemes fromScheme, NumberBases toRadix, NumberingSchemes toScheme, String value)
			{
				return Convert((int)fromRadix, fromScheme, (int)toRadix, toScheme, value);
			}
			public static String Convert(NumberBases fromRadix, NumberingSchemes fromScheme, int toRadix, NumberingSchemes toScheme, String value)
			{
				return Convert((int)fromRadix, fromScheme, toRadix, toScheme, value);
			}
			public static String Convert(int fromRadix, NumberingSchemes fromScheme, NumberBases toRadix, NumberingSchemes toScheme, String value)
			{
				return Convert(fromRadix, fromScheme, (int)toRadix, toScheme, value);
			}
			public static String Convert(int fromRadix, NumberingSchemes fromScheme, int toRadix, NumberingSchemes toScheme, String value)
			{
				// Builds a new Converter on every call. For repeated conversions, reuse an
				// instance from Create or a static property.
				var c = new Converter(fromRadix, fromScheme, toRadix, toScheme);
				return c.Convert(value);
			}

			/// <summary>
			/// Shared instances. Their fields are set only in the constructor, so callers can use
			/// them concurrently.
			/// </summary>
			public static Converter BinToOct { get { return _binToOct; } }
			public static Converter BinToDec { get { return _binToDec; } }
			public static Converter BinToHex { get { return _binToHex; } }
			public static Converter OctToBin { get { return _octToBin; } }
			public static Converter OctToDec { get { return _octToDec; } }
			public static Converter OctToHex { get { return _octToHex; } }
			public static Converter DecToBin { get { return _decToBin; } }
			public static Converter DecToOct { get { return _decToOct; } }
			public static Converter DecToHex { get { return _decToHex; } }
			public static Converter HexToBin { get { return _hexToBin; } }
			public static Converter HexToOct { get { return _hexToOct; } }
			public static Converter HexToDec { get { return _hexToDec; } }

			public String Convert(String value)
			{
				// An empty string throws ArgumentNullException, the same as null.
				if (String.IsNullOrEmpty(value)) throw new ArgumentNullException("value");
				var i = ConvertToBase10(value, _fromRadix, _fromNumberingScheme, _maxFromSchemeCharacter);
				// Base 10 output comes straight from Int64.ToString, so the target scheme is
				// ignored for radix 10.
				return _toRadix == 10 ? i.ToString() : ConvertFromBase10(i, _toRadix, _toNumberingScheme);
			}

			public int From { get { return _fromRadix; } }
			public int To { get { return _toRadix; } }

			private static String GetCharactersForNumberingScheme(NumberingSchemes scheme)
			{
				switch (scheme)
				{
					case NumberingSchemes.AToZ:
						return "_ABCDEFGHIJKLMNOPQRSTUVWXYZ";
					case NumberingSchemes.ZeroToZ:
						return "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
					case NumberingSchemes.ZeroToZNonAmbiguous:
						// Leaves out I, L, O and U, which gives 32 characters. CorrectBase32String
						// maps exactly those four letters onto characters that are in this set.
						return "0123456789ABCDEFGHJKMNPQRSTVWXYZ";
					default:
						throw new ArgumentOutOfRangeException("scheme");
				}
			}

			private static Int64 ConvertToBase10(String value, int fromBase, String characters, int maxFromSchemeCharacter)
			{
				var v = new StringBuilder(value);
				var j = 0;
				long n = 0;
				while (v.Length > 0)
				{
					// Reads the string right to left and matches case-insensitively. Example: "1f"
					// in base 16 is 15 × 1 + 1 × 16 = 31.
					var s = Array.IndexOf(characters.ToCharArray(), char.ToUpperInvariant(v[v.Length - 1]));
					if (s < 0) throw new FormatException("Unsupported character in value string");
					// The scheme string has 36 characters for every radix, so digits at or above
					// the radix are rejected here rather than by the lookup.
					if (s >= maxFromSchemeCharacter) throw new FormatException("Value contains character not valid for number base");
					n += s * (long)Math.Pow(fromBase, j);
					if (n < 0) throw new OverflowException();
					v.Length--;
					j++;
				}
				return n;
			}

			private static String ConvertFromBase10(Int64 value, int toBase, String characters)
			{
				var v = new StringBuilder();
				// Zero would otherwise produce an empty string, because the loop never runs.
				if (value == 0) return characters[0].ToString();
				while (value > 0)
				{
					var i = (int)(value % toBase);
					// Digits come out least significant first, so each one is inserted at the
					// front. Example: 31 to base 16 gives remainder 15 ('F'), then 1, giving "1F".
					v.Insert(0, characters[i]);
					value = value / toBase;
				}
				return v.ToString();
			}

			/// <summary>
			/// Static fields initialise in textual order when the type is first used. None of them
			/// depends on another.
			/// </summary>
			private static Converter _binToOct = new Converter(2, NumberingSchemes.ZeroToZ, 8, NumberingSchemes.ZeroToZ);
			private static Converter _binToDec = new Converter(2, NumberingSchemes.ZeroToZ, 10, NumberingSchemes.ZeroToZ);
			private static Converter _binToHex = new Converter(2, NumberingSchemes.ZeroToZ, 16, NumberingSchemes.ZeroToZ);
			private static Converter _octToBin = new Converter(8, NumberingSchemes.ZeroToZ, 2, NumberingSchemes.ZeroToZ);
			private static Converter _octToDec = new Converter(8, NumberingSchemes.ZeroToZ, 10, NumberingSchemes.ZeroToZ);
			private static Converter _octToHex = new Converter(8, NumberingSchemes.ZeroToZ, 16, NumberingSchemes.ZeroToZ);
			private static Converter _decToBin = new Converter(10, NumberingSchemes.ZeroToZ, 2, NumberingSchemes.ZeroToZ);
			private static Converter _decToOct = new Converter(10, NumberingSchemes.ZeroToZ, 8, NumberingSchemes.ZeroToZ);
			private static Converter _decToHex = new Converter(10, NumberingSchemes.ZeroToZ, 16, NumberingSchemes.ZeroToZ);
			private static Converter _hexToBin = new Converter(16, NumberingSchemes.ZeroToZ, 2, NumberingSchemes.ZeroToZ);
			private static Converter _hexToOct = new Converter(16, NumberingSchemes.ZeroToZ, 8, NumberingSchemes.ZeroToZ);
			private static Converter _hexToDec = new Converter(16, NumberingSchemes.ZeroToZ, 10, NumberingSchemes.ZeroToZ);
		}
		public enum NumberBases
		{
			Binary = 2,
			Octal = 8,
			Decimal = 10,
			Hexadecimal = 16,
			Base32 = 32,
			Base36 = 36
		}

		public enum NumberingSchemes
		{
			AToZ,
			ZeroToZ,
			ZeroToZNonAmbiguous
		}

		/// <summary>
		/// Decimal digits, usable as the allowed_chars argument of TrimString.
		/// </summary>
		public static readonly char[] NUMBERS = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

        /// <summary>
        /// Lowercase, so ToHexEncoding output is lowercase.
        /// </summary>
        private static readonly char[] HEX_CODES = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f' };

        // Sometimes it's easier to do a few conversions before storing it to a proper dictionary
        public static string ToHexEncoding(byte[] bytes)
        {
            // Two characters per byte, high nibble first. Example: { 0xAB, 0x05 } gives "ab05". A
            // null array throws in the foreach.
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                sb.Append(HEX_CODES[b >> 4]);
                sb.Append(HEX_CODES[b & 0xF]);
            }
            return sb.ToString();
        }

        public static byte[] FromHexEncoding(string s)
        {
            // Integer division drops a trailing odd character. Convert.ToByte with base 16 accepts
            // either case, so "AB" and "ab" both give 171.
            byte[] outputBytes = new byte[s.Length / 2];
            for (int i = 0, j = 0; i < outputBytes.Length; i++, j += 2)
            {
                outputBytes[i] = Convert.ToByte(s.Substring(j, 2), 16);
            }
            return outputBytes;
        }

        /// <summary>
        /// Changes the value of an IConvertible type to another IConvertible<T> type.
        /// Nullable types are also supported, but the correct type of T has to be used <just look at the example>.
        /// Use this in your own risk though, since I did it real quick and didn't fully test it.
        /// </summary>
        /// <param name="value">The IConvertible value to convert to another IConvertible type</param>
        /// <returns>Returns value in type of T -> <T>value</returns>
        /// <example>
        /// This example changes an string value in to an int value
        /// string testValue = "10";
        /// int x = ConvertEx.ChangeType<int>(testValue); 
        /// int y = ConvertEx.ChangeType<int?>(testValue);
        /// never use the following code:
        /// int z = ConvertEx.ChangeType<int?>(testValue);
        /// </example>
        public static T ChangeType<T>(object value)
        {
            // For a non-nullable value type, a null value makes Convert.ChangeType throw
            // InvalidCastException. Conversion uses the current culture.
            Type t = typeof(T);

            // Get the type that was made nullable.
            Type valueType = Nullable.GetUnderlyingType(t);

            if (valueType != null)
            {
                // Nullable type.
                if (value == null)
                {
                    // you may want to do something different here.
                    return default(T);
                }
                else
                {
                    // Convert to the value type.
                    object result = Convert.ChangeType(value, valueType);

                    // Cast the value type to the nullable type.
                    return (T)result;
                }
            }
            else
            {
                // Not nullable.
                return (T)Convert.ChangeType(value, typeof(T));
            }
        }

        /// <summary>
        /// Parses the value of a dictionary key as a given type.
        /// Will throw a KeyNotFoundException if the requested key is not in the Dictionary.
        /// </summary>
        /// <typeparam name="T">Type the Dictionary element should be converted to</typeparam>
        /// <param name="values">Dictionary of values</param>
        /// <param name="key">The Dictionary key to parse the value from</param>
        /// <returns>The value of the specified key, as the specified type</returns>
        public static T PV<T>(Dictionary<string, string> values, string key)
        {
            // The PV overloads are short aliases that forward unchanged to ParseValue.
            return ParseValue<T>(values, key);
        }

        /// <summary>
        /// Parses the value of a dictionary key as a given type.
        /// If the value cannot be parsed for any reason, the default_value is returned.
        /// </summary>
        /// <typeparam name="T">Type the Dictionary element should be converted to</typeparam>
        /// <param name="values">Dictionary of values</param>
        /// <param name="key">The Dictionary key to parse the value from</param>
        /// <param name="default_value">This is returned if value cannot be read from the Dictionary</param>
        /// <returns>The value of the specified key, as the specified type</returns>
        public static T PV<T>(Dictionary<string, string> values, string key, T default_value)
        {
            return ParseValue<T>(values, key, default_value);
        }

        /// <summary>
        /// Parses as given type from a string. 
        /// If the value cannot be parsed for any reason, the default_value is returned.
        /// </summary>
        /// <typeparam name="T">Type to parse from a string</typeparam>
        /// <param name="s">String to parse</param>
        /// <returns>The parsed value</returns>
        public static T PV<T>(string s)
        {
            return ParseValue<T>(s);
        }

        /// <summary>
        /// Parses as given type from a string. 
        /// If the value cannot be parsed for any reason, the default_value is returned.
        /// </summary>
        /// <typeparam name="T">Type to parse from a string</typeparam>
        /// <param name="s">String to parse</param>
        /// <returns>The parsed value</returns>
        public static T PV<T>(string s, T default_value)
        {
            return ParseValue<T>(s, default_value);
        }

        /// <summary>
        /// Parses the value of a dictionary key as a given type.
        /// Will throw a KeyNotFoundException if the requested key is not in the Dictionary.
        /// </summary>
        /// <typeparam name="T">Type the Dictionary element should be converted to</typeparam>
        /// <param name="values">Dictionary of values</param>
        /// <param name="key">The Dictionary key to parse the value from</param>
        /// <returns>The value of the specified key, as the specified type</returns>
        public static T ParseValue<T>(Dictionary<string, string> values, string key)
        {
            // A missing key or an unparsable value gives default(T): 0 for int, null for int?.
            return ParseValue<T>(values, key, default(T));
        }

        /// <summary>
        /// Parses the value of a dictionary key as a given type.
        /// If the value cannot be parsed for any reason, the default_value is returned.
        /// </summary>
        /// <typeparam name="T">Type the Dictionary element should be converted to</typeparam>
        /// <param name="values">Dictionary of values</param>
        /// <param name="key">The Dictionary key to parse the value from</param>
        /// <param name="default_value">This is returned if value cannot be read from the Dictionary</param>
        /// <returns>The value of the specified key, as the specified type</returns>
        public static T ParseValue<T>(Dictionary<string, string> values, string key, T default_value)
        {
            // A missing key returns default_value; no exception is thrown.
            if(values.ContainsKey(key))
                return ParseValue<T>(values[key], default_value);
            return default_value;
        }

        /// <summary>
        /// Parses as given type from a string. 
        /// If the value cannot be parsed for any reason, a null value is returned.
        /// </summary>
        /// <typeparam name="T">Type to parse from a string</typeparam>
        /// <param name="s">String to parse</param>
        /// <returns>The parsed value</returns>
        public static T ParseValue<T>(string s)
        {
            return ParseValue<T>(s, default(T));
        }

        /// <summary>
        /// Parses as given type from a string. 
        /// If the value cannot be parsed for any reason, the default_value is returned.
        /// </summary>
        /// <typeparam name="T">Type to parse from a string</typeparam>
        /// <param name="s">String to parse</param>
        /// <returns>The parsed value</returns>
        public static T ParseValue<T>(string s, T default_value)
        {
            try
            {
                if (String.IsNullOrEmpty(s))
                    return default_value;

                // If we are trying to cast to a generic type, we go on to the underlying type. This will handle nullable types, etc
                if (typeof(T).IsGenericType)
                    return (T)Convert.ChangeType(s, Nullable.GetUnderlyingType(typeof(T)));

                // As of .Net 3.5, Convert.ChangeType fails on conversion to boolean
                if (typeof(T) == typeof(Boolean))
                {
                    // Comparison ignores case, so "FALSE", "false" and "0" all give false. Text
                    // that is neither true nor false, such as "yes", falls through to
                    // default_value.
                    if ((string.Equals(s, Boolean.FalseString, StringComparison.InvariantCultureIgnoreCase)) || s == "0")
                        return (T)Convert.ChangeType(Boolean.FalseString, typeof(T));

                    if ((string.Equals(s, Boolean.TrueString, StringComparison.InvariantCultureIgnoreCase)) || s == "1")
                        return (T)Convert.ChangeType(Boolean.TrueString, typeof(T));

                    return default_value;
                }

                // Otherwise, we can just convert normally
                return (T)Convert.ChangeType(s, typeof(T));
            }
            catch (Exception)
            {
                // Only catch the exception in here so we can put a debugging break point
                return default_value;
            }

        }

        public static DateTime? ParseValue(Dictionary<string, string> values, string key, string format, DateTime? default_value)
        {
            if(values.ContainsKey(key))
                return ParseValue(values[key], format, default_value);
            return default_value;
        }

        public static DateTime? ParseValue(string s, string format, DateTime? default_value)
        {
            DateTime dt = DateTime.MinValue;
            // With no format, parsing follows the current culture. With a format, new
            // DateTimeFormatInfo() is culture-independent, so the same input gives the same result
            // on any machine.
            if (String.IsNullOrEmpty(format))
            {
                // Null s fails TryParse and returns default_value.
                if (!DateTime.TryParse(s, out dt))
                    return default_value;
            }
            else
            {
                if (!DateTime.TryParseExact(s, format, new DateTimeFormatInfo(), DateTimeStyles.None, out dt))
                    return default_value;
            }
            return dt;
        }

        public static DateTime? ToDateTime(object o)
        {
            if (o is DateTime)
                return (DateTime)o;
            if (o is string)
            {
                if (String.IsNullOrEmpty((string)o))
                    return null; // Since an unparsable string could be a legit null, we return null
                // Non-empty text that is not a date makes DateTime.Parse throw FormatException.
                // Only the empty case returns null.
                return DateTime.Parse((string)o);
            }
            // Checked after the string case. A null reference does not match either of the "is"
            // tests above.
            if (o == null || o == DBNull.Value)
                return null;
            throw new InvalidCastException("Cannot cast type \"" + o.GetType().ToString() + "\" to DateTime?");
        }

        /// <summary>
        /// Tries to parse an integer from a string.  Returns null if it fails...I mean really fails.
        /// </summary>
        /// <param name="s">The string to parse an integer from</param>
        /// <returns>A null value if the integer does not parse, an integer value if it does</returns>
        public static int? TryIntParse(string s)
        {
            int i = 0;
            // Null, whitespace and values outside the Int32 range all give null.
            if (!int.TryParse(s, out i))
                return null;
            return i;
        }

        [Obsolete("Use SOLRAZO_to_integer instead, it returns a null value on failure to parse")]
        public static int? ToInt(object o)
        {
            return DataHelpers.SOLRAZO_to_integer(o);
        }

        public static decimal? ToDecimal(object o)
        {
            // Null and empty string return null before the helper is called.
            if (o == null || (o is string && String.IsNullOrEmpty((string)o)))
                return null;
            return DataHelpers.SOLRAZO_to_decimal(o);
        }

        public static decimal ParseCurrency(Dictionary<string, string> values, string key)
        {
            return ParseCurrency(values, key, Decimal.Zero);
        }

        public static decimal ParseCurrency(Dictionary<string, string> values, string key, decimal default_value)
        {
            // default_value widens to a non-null decimal?, so the empty-string and exception paths
            // here never yield null.
            if (values.ContainsKey(key))
                return ParseCurrency(values[key], default_value).Value;
            return default_value;
        }

        public static decimal? ParseCurrency(Dictionary<string, string> values, string key, decimal? default_value)
        {
            if (values.ContainsKey(key))
                return ParseCurrency(values[key], default_value);
            return default_value;
        }

        public static decimal? ParseCurrency(string s, decimal? default_value)
        {
            try
            {

                if (String.IsNullOrEmpty(s))
                    return default_value;
                // Any exception from the helper is swallowed by the catch and becomes
                // default_value.
                return DataHelpers.SOLRAZO_to_decimal(s);
            }
            catch (Exception)
            {
                // Only catch the exception in here so we can put a debugging break point
                return default_value;
            }
        }

        public static long? ToLong(object o)
        {
            return DataHelpers.SOLRAZO_to_long(o);
        }

        public static string CorrectBase32String(string s)
        {
            if (s == null)
                return null;

            // Turns common misreadings into characters of the ZeroToZNonAmbiguous set. Example: "
            // oil " becomes "011". Trim removes only leading and trailing whitespace.
            return s.ToUpper().Trim().Replace('O', '0').Replace('I', '1').Replace('L', '1').Replace('U', 'V');
        }

        public static string MonthName(int month_number)
        {
            switch(month_number)
            {
                case 1: return "January";
                case 2: return "February";
                case 3: return "March";
                case 4: return "April";
                case 5: return "May";
                case 6: return "June";
                case 7: return "July";
                case 8: return "August";
                case 9: return "September";
				case 10: return "October";
                case 11: return "November";
				case 12: return "December";
                // Names are always English, whatever the current culture.
                default: throw new IndexOutOfRangeException("Month number must be between 1 and 12");
            }
        }

        /// <summary>
        /// Creates a string from a DateTime as specified by the DateTime's formatting string.  %D (not D) is the number of days into the year.
        /// Otherwise an uppercase D is replace with the DayOfYear if there are more than 2 characters in the format string.
        /// </summary>
        /// <param name="datetime">The DateTime to convert to a string</param>
        /// <param name="format">The format string with D uppercase zero padded, %D unpadded, or D unpadded with more than 2 format characters</param>
        /// <returns>A string representation of the DateTime with the day of the year in it</returns>
        public static string ToString(DateTime datetime, string format)
        {
            // Only uppercase D is replaced; lowercase d keeps its normal day-of-month meaning.
            if (format.Contains("D"))
            {
                // "DDD" must be replaced before "DD", or "DDD" would become two digits plus a
                // stray D. Example: day 5 with "yyyy-DDD" becomes "yyyy-005".
                format = format.Replace("DDD", datetime.DayOfYear.ToString("000"));
                format = format.Replace("DD", datetime.DayOfYear.ToString("00"));
                if (format == "%D")
                {
                    // Need to handle the "%D" separately: a day of one digit alone would read as a standard format
                    return datetime.DayOfYear.ToString("0");
                }
                else if (format.Length > 2)
                {
                    // A format of just "D" is left unchanged and passes through as the standard
                    // long-date pattern.
                    format = format.Replace("D", datetime.DayOfYear.ToString("0"));
                }
            }
            return datetime.ToString(format, DateTimeFormatInfo.InvariantInfo);
        }

        public static string ToString(TimeSpan timespan)
        {
            StringBuilder sb = new StringBuilder();
            // Days and hours appear only when non-zero. Minutes always appear and seconds are
            // dropped. Example: 1 day 2 h 5 m 30 s gives "1d 2h 5m", and 90 s gives "1m".
            if (timespan.Days > 0)
            {
                sb.Append(timespan.Days.ToString());
                sb.Append("d ");
            }
            if (timespan.Hours > 0)
            {
                sb.Append(timespan.Hours.ToString());
                sb.Append("h ");
            }
            sb.Append(timespan.Minutes.ToString());
            sb.Append("m");
            return sb.ToString();
        }

        public static string TrimString(string s, char[] allowed_chars)
        {
            StringBuilder sb = new StringBuilder();
            // Removes every character not in allowed_chars, anywhere in the string, not just at
            // the ends. Example: "(319) 555" with NUMBERS gives "319555".
            foreach (char c in s.ToCharArray())
            {
                if (ArrayEx.Exists(allowed_chars, c))
                    sb.Append(c);
            }
            return sb.ToString();
        }

        public static string ReverseString(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = (s.Length - 1); i >= 0; i--)
                sb.Append(s[i]);
            return sb.ToString();
        }

        public static string DefaultString(string preferred_string, string default_string)
        {
            // Empty counts as missing, the same as null.
            if (!String.IsNullOrEmpty(preferred_string))
                return preferred_string;
            return default_string;
        }

        /// <summary>
        /// Binary units: each step is a factor of 1024. Example: 1536 gives "1.50KB". There is no
        /// space before the unit, and the number uses the current culture's separators. Negative
        /// sizes fall into "B".
        /// </summary>
        public static string HumanReadableBytes(long size_in_bytes)
        {
            long scale;
            string units;
            if (size_in_bytes < (long)Math.Pow(2, 10))
            {
                units = "B";
                scale = (long)Math.Pow(2, 0);
            }
            else if (size_in_bytes < (long)Math.Pow(2, 20))
            {
                units = "KB";
                scale = (long)Math.Pow(2, 10);
            }
            else if (size_in_bytes < (long)Math.Pow(2, 30))
            {
                units = "MB";
                scale = (long)Math.Pow(2, 20);
            }
            else if (size_in_bytes < (long)Math.Pow(2, 40))
            {
                units = "GB";
                scale = (long)Math.Pow(2, 30);
            }
            else if (size_in_bytes < (long)Math.Pow(2, 50))
            {
                units = "TB";
                scale = (long)Math.Pow(2, 40);
            }
            else
            {
                units = "PB";
                scale = (long)Math.Pow(2, 50);
            }
            double size_in_units = (double)size_in_bytes / (double)scale;
            return size_in_units.ToString("#,##0.00") + units;
        }

        public static string HumanReadableTimespan(TimeSpan timespan)
        {
            StringBuilder sb = new StringBuilder();
            if (timespan.Days > 0)
            {
                sb.Append(timespan.Days);
                sb.Append(" days ");
            }
            if (timespan.Hours > 0)
            {
                sb.Append(timespan.Hours);
                sb.Append(" hours ");
            }
            if (timespan.Minutes > 0)
            {
                sb.Append(timespan.Minutes);
                sb.Append(" minutes ");
            }
            // Seconds are always written, and the result ends with a trailing space. Example: 65 s
            // gives "1 minutes 5 seconds ".
            sb.Append(timespan.Seconds);
            sb.Append(" seconds ");
            return sb.ToString();
        }

        public static string ToOrdinalString(int number)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(number);
            int last_two = number % 100;
            // 11, 12 and 13 take "th" despite their last digit, and so does any number ending in
            // them. Example: 111 gives "111th", while 21 gives "21st".
            if ((last_two == 11) || (last_two == 12) || (last_two == 13))
                sb.Append("th");
            else
            {
                switch (number % 10)
                {
                    case 1: sb.Append("st"); break;
                    case 2: sb.Append("nd"); break;
                    case 3: sb.Append("rd"); break;
                    default: sb.Append("th"); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Handles comparing two object to see if both are equal.
        /// Unlike Object.Equal, will handle null values gracefully.
        /// </summary>
        /// <param name="a">First value to compare</param>
        /// <param name="b">Second value to compare</param>
        /// <returns>True if the values are equal, False if they are not</returns>
        public static bool IsEquals(object a, object b)
        {
            if ((a == null) && (b == null))
                return true;
            if ((a == null) || (b == null))
                return false;

            // Uses the runtime type's Equals, so a boxed int 1 and a boxed long 1 compare as not
            // equal.
            return a.Equals(b);
        }

        public static Dictionary<T, V> ConvertDictionaryTypes<T, U, V>(Dictionary<T, U> source)
            where U : V
        {
            // Sadly, this loop is needed because we can't explicitly cast in this context
            // See here: http://stackoverflow.com/questions/8871673/dictionarystring-myclass-cannot-be-converted-to-dictionarystring-myinterfa

            // However, there are dirty, dirty hacks: http://stackoverflow.com/questions/2436700/implicit-cast-of-dictionary-string-string-into-dictionary-string-object
            // But it can cause some really hard to track down bugs, so I'd rather just loop it
            Dictionary<T, V> dest = new Dictionary<T, V>(source.Count);
            // The copy uses the default key comparer, so a case-insensitive comparer on source is
            // not carried over. The cast through object succeeds because U derives from V.
            foreach (T key in source.Keys)
                dest.Add(key, (V)(object)source[key]);

            return dest;
        }

        public static long ToEpochTime(DateTime date)
        {
            return ToEpochTime(date, DateTimeKind.Unspecified);
        }

        public static long ToEpochTime(DateTime date, DateTimeKind kind)
        {
            // DateTime.Subtract ignores Kind, so kind only labels the origin and never shifts the
            // result. The result is in milliseconds, not seconds. Example: one second after the
            // origin gives 1000. The cast truncates any fraction of a millisecond.
            TimeSpan span = date.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, kind));
            return (long)span.TotalMilliseconds; 
        }

        public static DateTime FromEpochTime(long timestamp)
        {
            return FromEpochTime(timestamp, DateTimeKind.Unspecified);
        }

        public static DateTime FromEpochTime(long timestamp, DateTimeKind kind)
        {
            DateTime origin = new DateTime(1970, 1, 1, 0, 0, 0, kind);
            // The result carries the Kind passed in. Example: 1000 gives one second after the
            // origin.
            return origin.AddMilliseconds(timestamp);
        }

    }

    /// <summary>
    /// Subclass with no members of its own, so ConvertEx statics can be called through it, e.g.
    /// CX.PV&lt;int&gt;(s).
    /// </summary>
    public class CX : ConvertEx
    {
    }
}
