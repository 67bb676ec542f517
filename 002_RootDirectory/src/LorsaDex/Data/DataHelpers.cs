/*
 * Static conversion and formatting helpers for ADO.NET rows, DataFileRow fields and plain values.
 * GetValue<T> is the core: the row and column overloads, GetValues, GetIDValue and DeStuff all
 * read a cell and pass it through its DBNull and numeric rules before casting. The SOLRAZO methods
 * are independent utilities for parsing numbers, padding and cleaning strings, a small tagged text
 * serialization, and Sunday-based week arithmetic. GetDbType lazily fills a shared static map
 * under a lock. DH inherits all of this and adds short aliases that forward to the same methods.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

namespace LorsaDex.Data
{
    public class DataHelpers
    {
        /// <summary>
        /// Matches a string made only of one or more digits: no sign, decimal point or surrounding
        /// space, and never the empty string.
        /// </summary>
        static Regex _isNumber = new Regex(@"^\d+$");

        /// <summary>
        /// DBNull becomes default(T) when T can hold null (reference or Nullable types) and throws
        /// for value types such as int. A few numeric pairs are converted: int or double to
        /// decimal, and whole decimals to int or long, so decimal 3.0 gives 3 while 3.5 throws.
        /// Anything else is an unboxing cast, which needs the exact boxed type, so a boxed long
        /// read as int throws InvalidCastException.
        /// </summary>
        public static T GetValue<T>(object value)
        {
            if (value == DBNull.Value)
            {
                if (default(T) != null)
                    throw new ApplicationException("Cannot set type " + typeof(T).Name + " to null");
                else
                    return default(T);
            }

            if ((typeof(T) == typeof(decimal) && value is int) || (typeof(T) == typeof(decimal?) && value is int))
                return (T)(object)Convert.ToDecimal(value);

            if ((typeof(T) == typeof(decimal) && value is double) || (typeof(T) == typeof(decimal?) && value is double))
                return (T)(object)Convert.ToDecimal(value);

            if ((typeof(T) == typeof(int) && value is decimal) || (typeof(T) == typeof(int?) && value is decimal))
            {
                // value % 1 is the fractional part, so any nonzero remainder means the decimal is
                // not a whole number.
                if ((decimal)value % 1 != 0)
                    throw new NotSupportedException("DataHelper.GetValue() Cannot cast a non whole number decimal to an INT");
                else
                    return (T)(object)Convert.ToInt32(value);
            }

            if ((typeof(T) == typeof(long) && value is decimal) || (typeof(T) == typeof(long?) && value is decimal))
            {
                if ((decimal)value % 1 != 0)
                    throw new NotSupportedException("DataHelper.GetValue() Cannot cast a non whole number decimal to an LONG");
                else
                    return (T)(object)Convert.ToInt64(value);
            }

            if (typeof(T) == typeof(bool) || typeof(T) == typeof(bool?))
            {
                // Integers and decimals map to bool by sign: above zero gives true, zero and
                // negatives give false. Other values, including a boxed bool, fall through to the
                // plain cast below.
                if (value is int || value is decimal || value is short)
                    if (Convert.ToDecimal(value) > 0.0m)
                        return (T)(object)true;
                    else
                        return (T)(object)false;
            }

            return (T)value;
        }

        public static T GetValue<T>(DataRow row, DataColumn col)
        {
            return GetValue<T>(row[col.ColumnName]);
        }

        public static T GetValue<T>(DataRow row, DataColumn col, DataRowVersion version)
        {
            // Reads the cell in the requested row version, for example Original to see the value
            // as it was before an edit.
            return GetValue<T>(row[col.ColumnName, version]);
        }

        public static T GetValue<T>(DataRow row, string col)
        {
            return GetValue<T>(row[col]);
        }

        public static T GetValue<T>(DataRow row, string col, DataRowVersion version)
        {
            return GetValue<T>(row[col, version]);
        }

        public static T GetValue<T>(DataFileRow row, DataFileColumn col)
        {
            // Looks the field up by the column's Name and converts its raw Value with the same
            // rules.
            return GetValue<T>(row[col.Name].Value);
        }

        public static int? GetIDValue<T>(DataRow row, DataColumn col) where T : IIDType
        {
            return GetIDValue<T>(row, col.ColumnName);
        }

        /// <summary>
        /// The cell is converted to T first, so DBNull gives null for a reference T; a null result
        /// maps to a null ID, otherwise the object's ID is returned.
        /// </summary>
        public static int? GetIDValue<T>(DataRow row, string col) where T : IIDType
        {
            T value = GetValue<T>(row, col);
            if(value == null)
                return null;
            return value.ID;
        }

        /// <summary>
        /// Gives one entry per row in collection order; a DBNull cell read as a value type T
        /// throws.
        /// </summary>
        public static T[] GetValues<T>(DataRowCollection rows, string col)
        {
            List<T> list = new List<T>(rows.Count);
            foreach (DataRow row in rows)
                list.Add(GetValue<T>(row, col));
            return list.ToArray();
        }

        public static T[] GetValues<T>(DataRowCollection rows, DataColumn col)
        {
            List<T> list = new List<T>(rows.Count);
            foreach (DataRow row in rows)
                list.Add(GetValue<T>(row, col));
            return list.ToArray();
        }

        public static object GetDbValue(object value)
        {
            // Counterpart of the DBNull handling in GetValue<T>: C# null becomes DBNull.Value for
            // writing to a DataRow or command parameter, and anything else passes through.
            if (value == null)
                return DBNull.Value;
            else
                return value;
        }

        /// <summary>
        /// Splits a comma-separated cell into items; a null, DBNull or empty cell gives an empty
        /// array. Empty pieces are skipped and the rest go to converter untrimmed, so "1,,2,"
        /// converts "1" and "2", while "1, 2" passes " 2".
        /// </summary>
        public static T[] DeStuff<T>(DataRow row, string col, Converter<string, T> converter)
        {
            string value = GetValue<string>(row, col);

            if (string.IsNullOrEmpty(value)) return new T[0];

            List<T> values = new List<T>();
            foreach (string single_value in value.Split(','))
                if (!string.IsNullOrEmpty(single_value))
                    values.Add(converter(single_value));

            return values.ToArray();
        }

        /// <summary>
        /// Applies converter to every row of the table, keeping row order.
        /// </summary>
        public static T[] ConvertAll<T>(DataTable table, Converter<DataRow, T> converter)
        {
            List<T> list = new List<T>();
            foreach (DataRow row in table.Rows)
                list.Add(converter(row));
            return list.ToArray();
        }

        public static bool SOLRAZOIsInteger(string input)
        {
            return _isNumber.Match(input).Success;
        }

        /// <summary>
        /// Strings are tried first as a plain number in the current culture, then with
        /// NumberStyles.Currency, which also accepts a currency symbol; an empty string gives 0 and
        /// anything else throws. Null matches no type test and reaches the final throw. Doubles go
        /// through their string form, so the decimal gets the digits that ToString shows.
        /// </summary>
        public static decimal SOLRAZO_to_decimal(object o)
        {
            if (o is string)
            {
                decimal value = 0.0M;
                if (decimal.TryParse((string)o, out value))
                    return value;

                if (decimal.TryParse((string)o, NumberStyles.Currency, null, out value))
                    return value;

                if (string.IsNullOrEmpty((string)o))
                    return 0.0M;

                throw new NotImplementedException("Invalid decimal amount");
            }

            if (o is int)
                return decimal.Parse(o.ToString());

            if (o is decimal)
                return (decimal)o;

            if (o is double)
            {
                string value = o.ToString();
                decimal dbl_value = 0.0M;

                if (decimal.TryParse(value, out dbl_value))
                    return dbl_value;

                if (decimal.TryParse(value, NumberStyles.Currency, null, out dbl_value))
                    return dbl_value;

                if (string.IsNullOrEmpty(value))
                    return 0.0M;

                throw new NotImplementedException("Invalid decimal amount");
            }

            throw new NotImplementedException("Invalid decimal amount");
        }

        /// <summary>
        /// Mirrors SOLRAZO_to_decimal for double: the same two string attempts, ints through their
        /// text, and decimals through their string form.
        /// </summary>
        public static double SOLRAZO_to_double(object o)
        {
            if (o is string)
            {
                double value = 0.0;
                if (double.TryParse((string)o, out value))
                    return value;

                if (double.TryParse((string)o, NumberStyles.Currency, null, out value))
                    return value;

                if (string.IsNullOrEmpty((string)o))
                    return 0.0;

                throw new NotImplementedException("Invalid double amount");
            }

            if (o is int)
                return double.Parse(o.ToString());

            if (o is double)
                return (double)o;

            if (o is decimal)
            {
                string value = o.ToString();
                double dbl_value = 0.0;

                if (double.TryParse(value, out dbl_value))
                    return dbl_value;

                if (double.TryParse(value, NumberStyles.Currency, null, out dbl_value))
                    return dbl_value;

                if (string.IsNullOrEmpty(value))
                    return 0.0;

                throw new NotImplementedException("Invalid double amount");
            }

            throw new NotImplementedException("Invalid double amount");
        }

        /// <summary>
        /// Strings must parse as int or the result is null. A long is parsed from its text, so one
        /// outside the int range makes int.Parse throw OverflowException. Null and every other type
        /// give null.
        /// </summary>
        public static int? SOLRAZO_to_integer(object o)
        {
            if (o is string)
            {
                int value = 0;
                if (int.TryParse((string)o, out value))
                    return value;
                else
                    return null;
            }

            if (o is int)
                return int.Parse(o.ToString());

            if (o is long)
                return int.Parse(o.ToString());

            return null;
        }

        /// <summary>
        /// Like SOLRAZO_to_integer but for long: an int widens, a long is returned as is, and null,
        /// unparsable strings and other types give null.
        /// </summary>
        public static long? SOLRAZO_to_long(object o)
        {
            if (o == null) return null;
            if (o is string)
            {
                long value = 0;
                if (long.TryParse((string)o, out value))
                    return value;
                else
                    return null;
            }

            if (o is int)
                return long.Parse(o.ToString());

            if (o is long)
                return (long)o;

            return null;
        }

        /// <summary>
        /// Obsolete with error set to true turns every call into a compile error; the body only
        /// forwards to ConvertEx.ToDateTime.
        /// </summary>
        [Obsolete("This is just here so nobody re-implements the wheel here, use the original instead", true)]
        public static DateTime? SOLRAZO_to_datetime(object o)
        {
            return ConvertEx.ToDateTime(o);
        }

        public static string SOLRAZOFormatFixedWidthLeftJustify(string s, int max)
        {
            return SOLRAZOFormatFixedWidthLeftJustify(s, max, ' ');
        }

        /// <summary>
        /// Pads on the right so the text sits at the left of a field exactly max characters wide,
        /// or keeps only its first max characters. Null or empty gives max padding characters. With
        /// max 5, "ab" gives "ab   " and "abcdefg" gives "abcde".
        /// </summary>
        public static string SOLRAZOFormatFixedWidthLeftJustify(string s, int max, char padding_character)
        {
            if (string.IsNullOrEmpty(s))
            {
                s = string.Empty;
                return s.PadLeft(max - s.Length, padding_character);
            }
            else if (s.Length == max)
                return s;
            else if (s.Length > max)
                return s.Substring(0, max);
            else
                return s.PadRight(max, padding_character);
        }

        public static string SOLRAZOFormatFixedWidthRightJustify(string s, int max)
        {
            return SOLRAZOFormatFixedWidthRightJustify(s, max, ' ');
        }

        /// <summary>
        /// Same as the left-justify version but pads on the left, so "ab" with max 5 gives "   ab";
        /// longer input is still cut at the end, keeping its first max characters.
        /// </summary>
        public static string SOLRAZOFormatFixedWidthRightJustify(string s, int max, char padding_character)
        {
            if (string.IsNullOrEmpty(s))
            {
                s = string.Empty;
                return s.PadLeft(max - s.Length, padding_character);
            }
            else if (s.Length == max)
                return s;
            else if (s.Length > max)
                return s.Substring(0, max);
            else
                return s.PadLeft(max, padding_character);
        }

        /// <summary>
        /// Cuts strings longer than max to their first max characters; null, empty and shorter
        /// strings come back unchanged.
        /// </summary>
        public static string SOLRAZOCheckStringBounds(string s, int max)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            if (s.Length <= max)
                return s;

            if (s.Length > max)
                return s.Substring(0, max);

            return s;
        }

        [Obsolete("Use Uri.EscapeUriString instead", true)]
        public static string SOLRAZOUrlEncode(string str)
        {
            return Uri.EscapeUriString(str);
        }

        /// <summary>
        /// Joins values with ", ", so {1, 2, 3} gives "1, 2, 3"; the separator added after the last
        /// value is removed. Null or empty input gives an empty string.
        /// </summary>
        public static string SOLRAZOIntArryToString(int[] a)
        {
            string nf = string.Empty;
            if (a != null && a.Length > 0)
            {
                foreach (int v in a)
                    nf += (v.ToString() + ", ");

                if (!string.IsNullOrEmpty(nf) && nf.Length > 0 && nf.EndsWith(", "))
                    nf = nf.Substring(0, nf.Length - 2);
            }
            return nf;
        }

        /// <summary>
        /// Parses a comma list back into ints. Spaces are removed inside each piece, so "1 2"
        /// becomes 12, and pieces that are not all digits, such as "-4" or "x", are dropped. A
        /// digit run too large for int passes the regex, but SOLRAZO_to_integer returns null for
        /// it, so it is dropped too; "1, 2,x,3" gives {1, 2, 3}.
        /// </summary>
        public static int[] SOLRAZOStringToIntArray(string s)
        {
            List<int> a = new List<int>();
            if (!string.IsNullOrEmpty(s))
            {
                string[] sa = s.Split(',');
                if (sa != null && sa.Length > 0)
                {
                    foreach (string nv in sa)
                    {
                        string nnv = nv;
                        nnv = nnv.Replace(" ", "");
                        nnv = nnv.Replace(",", "");
                        if (SOLRAZOIsInteger(nnv))
                        {
                            int? fv = SOLRAZO_to_integer(nnv);
                            if (fv != null)
                                a.Add(fv.Value);
                        }
                    }
                }
            }
            return a.ToArray();
        }

        /// <summary>
        /// Cuts input into pieces of at most item_size characters. When allow_mid_word_split is
        /// false, each full-size piece is cut back to its last space and the next piece starts at
        /// that space. Example: "ab cd efgh" with size 4 gives "ab", then " cd" from " cd ", then "
        /// efg" (its only space is at index 0, which GetRightMostCharPos treats as none), then "h".
        /// Null, empty or a size of zero or less gives an empty array.
        /// </summary>
        public static string[] SOLRAZOTranslateStringToArray(string input, int item_size, bool allow_mid_word_split)
        {
            if (!string.IsNullOrEmpty(input) && item_size > 0)
            {
                int i = 0;
                int i_max = input.Length;
                List<string> a = new List<string>();
                while (i < i_max)
                {
                    string temp = string.Empty;
                    // The last piece is shorter than item_size; i moves past i_max, which ends the
                    // loop.
                    if ((i + item_size) > i_max)
                    {
                        temp = input.Substring(i, i_max - i);
                        i += item_size;
                    }
                    else if ((i + item_size) == i_max)
                    {
                        temp = input.Substring(i, item_size);
                        i += item_size;
                    }
                    else
                    {
                        if (allow_mid_word_split)
                        {
                            temp = input.Substring(i, item_size);
                            i += item_size;
                        }
                        else
                        {
                            temp = input.Substring(i, item_size);
                            int rightmost_char_pos = GetRightMostCharPos(temp, ' ');
                            temp = temp.Substring(0, rightmost_char_pos);
                            i += rightmost_char_pos;
                        }
                    }

                    a.Add(temp);
                }
                return a.ToArray();
            }
            else
                return new string[0];
        }

        /// <summary>
        /// Scans from the end for findchar and returns its index, which is also the length of the
        /// text before it. A match at index 0 and no match both give input.Length, so
        /// SOLRAZOTranslateStringToArray keeps the whole piece and still advances.
        /// </summary>
        public static int GetRightMostCharPos(string input, char findchar)
        {
            int rightmost_char_pos = 0;
            for (int i = input.Length - 1; i >= 0; i--)
            {
                if (input[i] == findchar)
                {
                    rightmost_char_pos = i;
                    break;
                }
            }
            if (rightmost_char_pos == 0)
                rightmost_char_pos = input.Length;
            return rightmost_char_pos;
        }

        public static string SOLRAZOFilterStringForFileName(string filename)
        {
            // Deletes rather than replaces the characters / \ : * ? " < > |, so "a/b:c" becomes
            // "abc".
            filename = filename.Replace("/", string.Empty);
            filename = filename.Replace(@"\", string.Empty);
            filename = filename.Replace(":", string.Empty);
            filename = filename.Replace("*", string.Empty);
            filename = filename.Replace("?", string.Empty);
            filename = filename.Replace("\"", string.Empty);
            filename = filename.Replace("<", string.Empty);
            filename = filename.Replace(">", string.Empty);
            filename = filename.Replace("|", string.Empty);
            return filename;
        }

        /// <summary>
        /// Copies characters one at a time and skips a space when the previous kept character was
        /// also a space, so a run of spaces shrinks to one: "a   b" gives "a b". Tabs and other
        /// whitespace are not affected.
        /// </summary>
        public static string SOLRAZORemoveDuplicateAdjacentSpaces(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                string a = string.Empty;
                string cs = string.Empty;
                for (int i = 0; i < s.Length; i++)
                {
                    if (cs == " ")
                        if (s[i].ToString() == " ")
                            continue;
                    a = a + s[i].ToString();
                    cs = s[i].ToString();
                }
                return a;
            }
            else
                return s;
        }

        /// <summary>
        /// Strips the listed punctuation and spaces, then uppercases with the current culture, so
        /// "ab-c_1.x" gives "ABC1X". Null or empty is returned as is.
        /// </summary>
        public static string SOLRAZORemoveInvalidKeyCharacters(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.Replace("-", string.Empty);
                s = s.Replace(" ", string.Empty);
                s = s.Replace("~", string.Empty);
                s = s.Replace("!", string.Empty);
                s = s.Replace("@", string.Empty);
                s = s.Replace("#", string.Empty);
                s = s.Replace("$", string.Empty);
                s = s.Replace("%", string.Empty);
                s = s.Replace("^", string.Empty);
                s = s.Replace("&", string.Empty);
                s = s.Replace("*", string.Empty);
                s = s.Replace("(", string.Empty);
                s = s.Replace(")", string.Empty);
                s = s.Replace("{", string.Empty);
                s = s.Replace("}", string.Empty);
                s = s.Replace("[", string.Empty);
                s = s.Replace("]", string.Empty);
                s = s.Replace("|", string.Empty);
                s = s.Replace(";", string.Empty);
                s = s.Replace(":", string.Empty);
                s = s.Replace(",", string.Empty);
                s = s.Replace(".", string.Empty);
                s = s.Replace("<", string.Empty);
                s = s.Replace(">", string.Empty);
                s = s.Replace("?", string.Empty);
                s = s.Replace("_", string.Empty);
                s = s.Replace("=", string.Empty);
                s = s.Replace("+", string.Empty);
                s = s.Replace("`", string.Empty);
                s = s.Replace("\"", string.Empty);
                s = s.Replace("'", string.Empty);
                s = s.ToUpper();
            }
            return s;
        }

        /// <summary>
        /// Same as SOLRAZORemoveInvalidKeyCharacters except that '-', '&amp;', '*' and '+' are
        /// kept.
        /// </summary>
        public static string SOLRAZORemoveInvalidKeyChararactersNonSpecial(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.Replace(" ", string.Empty);
                s = s.Replace("~", string.Empty);
                s = s.Replace("!", string.Empty);
                s = s.Replace("@", string.Empty);
                s = s.Replace("#", string.Empty);
                s = s.Replace("$", string.Empty);
                s = s.Replace("%", string.Empty);
                s = s.Replace("^", string.Empty);
                s = s.Replace("(", string.Empty);
                s = s.Replace(")", string.Empty);
                s = s.Replace("{", string.Empty);
                s = s.Replace("}", string.Empty);
                s = s.Replace("[", string.Empty);
                s = s.Replace("]", string.Empty);
                s = s.Replace("|", string.Empty);
                s = s.Replace(";", string.Empty);
                s = s.Replace(":", string.Empty);
                s = s.Replace(",", string.Empty);
                s = s.Replace(".", string.Empty);
                s = s.Replace("<", string.Empty);
                s = s.Replace(">", string.Empty);
                s = s.Replace("?", string.Empty);
                s = s.Replace("_", string.Empty);
                s = s.Replace("=", string.Empty);
                s = s.Replace("`", string.Empty);
                s = s.Replace("\"", string.Empty);
                s = s.Replace("'", string.Empty);
                s = s.ToUpper();
            }
            return s;
        }

        /// <summary>
        /// Writes year, month, day, hour, minute and second without zero padding, separated by
        /// semicolons; milliseconds are dropped. Null gives an empty string, which
        /// SOLRAZODeserializeDate turns back into null.
        /// </summary>
        public static string SOLRAZOSerializeDate(DateTime? val)
        {
            if (val == null)
                return string.Empty;

            string s = string.Empty;
            s = s + val.Value.Year.ToString() + ";";
            s = s + val.Value.Month.ToString() + ";";
            s = s + val.Value.Day.ToString() + ";";
            s = s + val.Value.Hour.ToString() + ";";
            s = s + val.Value.Minute.ToString() + ";";
            s = s + val.Value.Second.ToString();
            return s;
        }

        /// <summary>
        /// Expects at least six semicolon-separated integers: fewer pieces throw
        /// IndexOutOfRangeException, and a non-numeric piece makes SOLRAZO_to_integer return null,
        /// so .Value throws InvalidOperationException.
        /// </summary>
        public static DateTime? SOLRAZODeserializeDate(string val)
        {
            if (string.IsNullOrEmpty(val)) return null;
            string[] sa = val.Split(';');

            int y = SOLRAZO_to_integer(sa[0]).Value;
            int m = SOLRAZO_to_integer(sa[1]).Value;
            int d = SOLRAZO_to_integer(sa[2]).Value;
            int h = SOLRAZO_to_integer(sa[3]).Value;
            int mn = SOLRAZO_to_integer(sa[4]).Value;
            int s = SOLRAZO_to_integer(sa[5]).Value;
            return new DateTime(y, m, d, h, mn, s);
        }

        public static string SOLRAZOSerializeBool(bool val)
        {
            return val.ToString();
        }

        /// <summary>
        /// bool.Parse ignores case and surrounding whitespace and throws on anything other than
        /// true or false.
        /// </summary>
        public static bool SOLRAZODeserializeBool(string val)
        {
            return bool.Parse(val);
        }

        public static string SOLRAZOSerializeInt(int val)
        {
            return val.ToString();
        }

        public static int SOLRAZODeserializeInt(string val)
        {
            return int.Parse(val);
        }

        public static string SOLRAZOSerializeEnum(object val)
        {
            return val.ToString();
        }

        /// <summary>
        /// Matches names ignoring case; Enum.Parse also accepts numeric text and comma-separated
        /// flag names.
        /// </summary>
        public static T SOLRAZODeserializeEnum<T>(string val)
        {
            return (T)Enum.Parse(typeof(T), val, true);
        }

        /// <summary>
        /// The tag is always the first three characters, which is what SOLRAZODeserializeObject
        /// checks. A null or any type not listed, such as long or float, is written as nul:; and so
        /// reads back as null. Numbers are written with ToString in the current culture.
        /// </summary>
        public static string SOLRAZOSerializeObject(object obj)
        {
            //
            // serialization format:
            //
            // nul:;
            // boo:XXX;
            // int:XXX;
            // dec:XXX;
            // dou:XXX;
            // str:LLL:XXX;
            // dat:Y:M:D:h:m:s;

            if (obj == null)
                return "nul:;";

            if (obj is string)
            {
                string s = (string)obj;
                // The length prefix is written but the reader does not use it; the text may
                // contain ':' and ';' because the reader keeps everything after the second colon.
                return "str:" + s.Length.ToString() + ":" + s + ";";
            }
            if (obj is bool)
            {
                bool b = (bool)obj;
                return "boo:" + b.ToString() + ";";
            }
            if (obj is int)
            {
                int i = (int)obj;
                return "int:" + i.ToString() + ";";
            }
            if (obj is double)
            {
                double d = (double)obj;
                return "dou:" + d.ToString() + ";";
            }
            if (obj is decimal)
            {
                decimal d = (decimal)obj;
                return "dec:" + d.ToString() + ";";
            }
            if (obj is DateTime)
            {
                DateTime dt = (DateTime)obj;
                string Y = dt.Year.ToString();
                string M = dt.Month.ToString();
                string D = dt.Day.ToString();
                string h = dt.Hour.ToString();
                string m = dt.Minute.ToString();
                string s = dt.Second.ToString();
                return "dat:" + Y + ":" + M + ":" + D + ":" + h + ":" + m + ":" + s + ";";
            }
            return "nul:;";
        }

        /// <summary>
        /// Reads a value written by SOLRAZOSerializeObject by checking its tag. For boo, int, dec
        /// and dou the value is the text between the first ':' and the first ';', and a boo value
        /// is false only when it reads FALSE ignoring case. Null or empty input returns a new plain
        /// object rather than null, and an unknown tag throws NotSupportedException.
        /// </summary>
        public static object SOLRAZODeserializeObject(string str)
        {
            if (string.IsNullOrEmpty(str))
                return new object();
            if (str.StartsWith("nul:;"))
                return null;
            if (str.StartsWith("boo:"))
            {
                int i1 = str.IndexOf(":") + 1;
                int i2 = str.IndexOf(";");
                string sv = str.Substring(i1, i2 - i1);
                if (sv.ToUpper() == "FALSE")
                    return false;
                return true;
            }
            if (str.StartsWith("int:"))
            {
                int i1 = str.IndexOf(":") + 1;
                int i2 = str.IndexOf(";");
                string sv = str.Substring(i1, i2 - i1);
                return int.Parse(sv);
            }
            if (str.StartsWith("dec:"))
            {
                int i1 = str.IndexOf(":") + 1;
                int i2 = str.IndexOf(";");
                string sv = str.Substring(i1, i2 - i1);
                return decimal.Parse(sv);
            }
            if (str.StartsWith("dou:"))
            {
                int i1 = str.IndexOf(":") + 1;
                int i2 = str.IndexOf(";");
                string sv = str.Substring(i1, i2 - i1);
                return double.Parse(sv);
            }
            if (str.StartsWith("str:"))
            {
                // Splitting into at most three parts keeps colons inside the text; the last
                // character, the closing ';', is then removed, so "str:3:a:b;" gives "a:b".
                string[] sa = str.Split(new char[] { ':' }, 3);
                string sv = sa[2];
                if (!string.IsNullOrEmpty(sv))
                    return sv.Substring(0, sv.Length - 1);
                else
                    return string.Empty;
            }
            if (str.StartsWith("dat:"))
            {
                // Drops the trailing ';' before splitting, so da[1] through da[6] are year through
                // second.
                str = str.Substring(0, str.Length - 1);
                string[] da = str.Split(':');
                return new DateTime(int.Parse(da[1]), int.Parse(da[2]), int.Parse(da[3]), int.Parse(da[4]), int.Parse(da[5]), int.Parse(da[6]));
            }
            throw new NotSupportedException("Deserialize failed: unknown data type serialized");
        }

        /// <summary>
        /// Pads each part below 10 with one leading zero, so (7, 5, 30) gives "07:05:30"; values of
        /// 100 or more are written in full.
        /// </summary>
        public static string SOLRAZOTimeToString(int hours, int minutes, int seconds)
        {
            string sRetVal = string.Empty;
            if (hours < 10)
                sRetVal = "0" + hours.ToString() + ":";
            else
                sRetVal = hours.ToString() + ":";

            if (minutes < 10)
                sRetVal = sRetVal + "0" + minutes.ToString() + ":";
            else
                sRetVal = sRetVal + minutes.ToString() + ":";

            if (seconds < 10)
                sRetVal = sRetVal + "0" + seconds.ToString();
            else
                sRetVal = sRetVal + seconds.ToString();
            return sRetVal;
        }

        /// <summary>
        /// Reverses the UTF-16 chars of the string in place in a copied array.
        /// </summary>
        private static string SOLRAZOReverseString(string s)
        {
            char[] cs = s.ToCharArray();
            Array.Reverse(cs);
            return new string(cs);
        }

        public static string SOLRAZOEscapeXML(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                // & is replaced first so the ampersands of the entities added after it are not
                // escaped a second time.
                s = s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
            }
            return s;
        }

        /// <summary>
        /// Uses the Gregorian calendar with Sunday as the first day and
        /// CalendarWeekRule.FirstFullWeek: week 1 starts on the year's first Sunday, and days
        /// before it count in the previous year's last week.
        /// </summary>
        public static int SOLRAZOWeekOfYear(DateTime date)
        {
            GregorianCalendar gc = new GregorianCalendar();
            return gc.GetWeekOfYear(date, CalendarWeekRule.FirstFullWeek, DayOfWeek.Sunday);
        }

        /// <summary>
        /// Counts the Sunday-to-Saturday weeks the range touches, both ends included. Both dates
        /// are moved back to their Sunday, so the gap is a multiple of 7 days; a Wednesday and the
        /// Tuesday six days later give 7 days, hence 1 + 1 = 2. An end before the start gives 0.
        /// </summary>
        public static int SOLRAZOWeeksBetween(DateTime start_date, DateTime end_date)
        {
            if (start_date <= end_date)
            {
                DateTime d1 = SOLRAZOGetFirstDayOfWeek(start_date);
                DateTime d2 = SOLRAZOGetFirstDayOfWeek(end_date);
                TimeSpan ts = d2.Subtract(d1);
                // The cast applies before the division, so this is integer division of whole days.
                return (1 + (int)ts.TotalDays / 7);
            }
            else
                return 0;
        }

        /// <summary>
        /// Returns midnight on the Sunday on or before date, dropping the time of day.
        /// </summary>
        public static DateTime SOLRAZOGetFirstDayOfWeek(DateTime date)
        {
            if (date.DayOfWeek == DayOfWeek.Sunday)
                return date.Date;
            else if (date.DayOfWeek == DayOfWeek.Monday)
                return date.AddDays(-1.0).Date;
            else if (date.DayOfWeek == DayOfWeek.Tuesday)
                return date.AddDays(-2.0).Date;
            else if (date.DayOfWeek == DayOfWeek.Wednesday)
                return date.AddDays(-3.0).Date;
            else if (date.DayOfWeek == DayOfWeek.Thursday)
                return date.AddDays(-4.0).Date;
            else if (date.DayOfWeek == DayOfWeek.Friday)
                return date.AddDays(-5.0).Date;
            else if (date.DayOfWeek == DayOfWeek.Saturday)
                return date.AddDays(-6.0).Date;
            else
                throw new InvalidOperationException("Date value does not have a valid DayOfWeek");
        }

        /// <summary>
        /// Returns 23:59:59 on the Saturday on or after date; the fraction of that last second is
        /// not included, so 23:59:59.5 on that Saturday falls after the result.
        /// </summary>
        public static DateTime SOLRAZOGetLastDayOfWeek(DateTime date)
        {
            if (date.DayOfWeek == DayOfWeek.Sunday)
                return date.AddDays(6.0).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            else if (date.DayOfWeek == DayOfWeek.Monday)
                return date.AddDays(5.0).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            else if (date.DayOfWeek == DayOfWeek.Tuesday)
                return date.AddDays(4.0).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            else if (date.DayOfWeek == DayOfWeek.Wednesday)
                return date.AddDays(3.0).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            else if (date.DayOfWeek == DayOfWeek.Thursday)
                return date.AddDays(2.0).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            else if (date.DayOfWeek == DayOfWeek.Friday)
                return date.AddDays(1.0).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            else if (date.DayOfWeek == DayOfWeek.Saturday)
                return date.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            else
                throw new InvalidOperationException("Date value does not have a valid DayOfWeek");
        }

        /// <summary>
        /// Takes the week number of the year's last day under the same Sunday, first-full-week rule
        /// as SOLRAZOWeekOfYear, which is the number of weeks that rule gives the year.
        /// </summary>
        public static int SOLRAZOWeeksInYear(int year)
        {
            GregorianCalendar gc = new GregorianCalendar();
            DateTime date = new DateTime(year, 12, 31);
            return gc.GetWeekOfYear(date, CalendarWeekRule.FirstFullWeek, DayOfWeek.Sunday);
        }

        /// <summary>
        /// The start is inclusive and the end exclusive, and a null bound leaves that side open. A
        /// null target is in range only when there is no start bound: it fails when a start is set
        /// and passes when only an end is set or neither is.
        /// </summary>
        public static bool SOLRAZOIsDateInRange(DateTime? target_date, DateTime? start_date, DateTime? end_date)
        {
            if(start_date != null && end_date != null) // both start and end dates set
            {
                if (target_date == null) // but target was not
                    return false;

                if (start_date.Value <= target_date.Value && end_date.Value > target_date.Value) // target is another valid date
                    return true;

                // All others
                return false;
            }
            else if (start_date == null && end_date != null) // only end date set
            {
                if (target_date == null) // if target is not set. any date in infinity will be within range indefinitly
                    return true;

                if (target_date.Value < end_date.Value)
                    return true;
                return false;
            }
            else if (start_date != null && end_date == null) // only start date set
            {
                if (target_date == null)
                    return false;

                if (target_date.Value >= start_date.Value)
                    return true;
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Yields midnight of each day from from's date through thru's date, both included,
        /// ignoring times; a thru earlier than from yields nothing.
        /// </summary>
        public static IEnumerable<DateTime> SOLRAZOEachDay(DateTime from, DateTime thru)
        {
            for (var day = from.Date; day.Date <= thru.Date; day = day.AddDays(1))
                yield return day;
        }

        /// <summary>
        /// Null and empty count as equal; otherwise the strings are compared with ==, which is
        /// ordinal and case-sensitive.
        /// </summary>
        public static bool SOLRAZOStringsDifferent(string string1, string string2)
        {
            if (string.IsNullOrEmpty(string1) && string.IsNullOrEmpty(string2))
                return false;
            if (!string.IsNullOrEmpty(string1) && string.IsNullOrEmpty(string2))
                return true;
            if (string.IsNullOrEmpty(string1) && !string.IsNullOrEmpty(string2))
                return true;
            if (string1 == string2)
                return false;
            return true;
        }

        /// <summary>
        /// The map is filled on first use inside the lock, so concurrent first calls do not add the
        /// keys twice. The lookup throws KeyNotFoundException for any other type, including
        /// Nullable types such as int?.
        /// </summary>
        public static DbType GetDbType(Type type)
        {
            lock (db_type_map)
            {
                // Build static mapping if it hasn't been done yet
                if (db_type_map.Count == 0)
                {
                    db_type_map.Add(typeof(bool), DbType.Boolean);
                    db_type_map.Add(typeof(int), DbType.Int32);
                    db_type_map.Add(typeof(decimal), DbType.Decimal);
                    db_type_map.Add(typeof(DateTime), DbType.DateTime);
                    db_type_map.Add(typeof(string), DbType.String);
                    db_type_map.Add(typeof(byte[]), DbType.Binary);
                }
            }

            return db_type_map[type];
        }

        /// <summary>
        /// Static field initializers run before any static method, so the map exists by the time
        /// GetDbType locks on it.
        /// </summary>
        static Dictionary<Type, DbType> db_type_map = new Dictionary<Type, DbType>();
    }

    /// <summary>
    /// Convenince for DataHelpers
    /// </summary>
    public class DH : DataHelpers
    {
        /// <summary>
        /// Each DH member forwards unchanged to the DataHelpers method with the longer name: GV to
        /// GetValue, GVs to GetValues, DS to DeStuff and GDV to GetDbValue.
        /// </summary>
        public static T GV<T>(object value)
        {
            return GetValue<T>(value);
        }

        public static T GV<T>(DataRow row, DataColumn col)
        {
            return GetValue<T>(row, col);
        }

        public static T GV<T>(DataRow row, DataColumn col, DataRowVersion version)
        {
            return GetValue<T>(row, col, version);
        }

        public static T GV<T>(DataRow row, string col)
        {
            return GetValue<T>(row, col);
        }

        public static T GV<T>(DataRow row, string col, DataRowVersion version)
        {
            return GetValue<T>(row, col, version);
        }

        public static T GV<T>(DataFileRow row, DataFileColumn col)
        {
            return GetValue<T>(row, col);
        }

        public static T[] GVs<T>(DataRowCollection rows, string col)
        {
            return GetValues<T>(rows, col);
        }

        public static T[] GVs<T>(DataRowCollection rows, DataColumn col)
        {
            return GetValues<T>(rows, col);
        }

        public static T[] DS<T>(DataRow row, string col, Converter<string, T> converter)
        {
            return DeStuff<T>(row, col, converter);
        }

        public static object GDV(object value)
        {
            return GetDbValue(value);
        }
    }
}
