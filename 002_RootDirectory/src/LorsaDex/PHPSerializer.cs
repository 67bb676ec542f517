/*
 * Converts .NET values to and from the PHP serialize text format. The static Serialize and
 * Deserialize each build a fresh instance, because an instance keeps a read cursor and a list of
 * collections being written. Writing dispatches on runtime type and recurses into dictionaries and
 * sequences. Other serializable objects go through a nested IFormatter that writes their fields as
 * a name-keyed array. Reading walks the text with the shared cursor and rebuilds nulls, bools,
 * numbers, strings and arrays, and DeserializeFormData flattens a top-level keyed array into
 * string pairs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


using LorsaDex.IO;

namespace LorsaDex {
    public class PHPSerializer {
        private static Encoding encoding = Encoding.UTF8;
        public static string Serialize(object obj) {
            return new PHPSerializer().serialize(obj);
        }

        public static object Deserialize(string str) {
            return new PHPSerializer().deserialize(str);
        }

        /// <summary>
        /// Only a top-level Hashtable is flattened, so input that reads back as an ArrayList (keys
        /// 0,1,2... in order) or as a scalar gives an empty dictionary. Keys become their ToString
        /// text, so two keys with the same text, such as integer 1 and string "1", make Add throw.
        /// </summary>
        public static Dictionary<string, string> DeserializeFormData(string str) {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            Hashtable ht = Deserialize(str) as Hashtable;
            if (ht != null) {
                foreach (object key in ht.Keys) {
                    if (ht[key] == null) {
                        ret.Add(key.ToString(), null);
                        continue;
                    }

                    if (ht[key] is string) {
                        ret.Add(key.ToString(), (string)ht[key]);
                    }
                    else {
                        // Values that are not strings, such as numbers or nested collections, go
                        // through ConvertEx to get their string form.
                        ret.Add(key.ToString(), ConvertEx.ChangeType<string>(ht[key]));
                    }

                }
            }
            return ret;
        }

        #region PHP Serializing
        /// <summary>
        /// PHPSerialization Formatter class
        /// </summary>
        private class PHPSerializationFormatter : IFormatter {
            SerializationBinder binder;
            public StreamingContext context;
            ISurrogateSelector surrogate_selector;

            public SerializationBinder Binder {
                get { return binder; }
                set { binder = value; }
            }

            public StreamingContext Context {
                get { return context; }
                set { context = value; }
            }

            public ISurrogateSelector SurrogateSelector {
                get { return surrogate_selector; }
                set { surrogate_selector = value; }
            }

            #region IFormatter Members

            /// <summary>
            /// Writes the type's serializable fields as a PHP array keyed by field name, e.g.
            /// fields a=1 and b="x" give a:2:{s:1:"a";i:1;s:1:"b";s:1:"x";}. Each value goes
            /// through a fresh PHPSerializer, so nested-collection tracking starts empty here.
            /// </summary>
            public void Serialize(Stream serializationStream, object item) {
                PHPSerializer ps = new PHPSerializer();
                StreamWriter sw = new StreamWriter(serializationStream);
                MemberInfo[] ms = FormatterServices.GetSerializableMembers(item.GetType());
                object[] obs = FormatterServices.GetObjectData(item, ms);
                sw.Write("a:" + ms.Length + ":{");
                for (int i = 0; i < ms.Length; i++) {
                    sw.Write(ps.serialize(ms[i].Name));
                    sw.Write(ps.serialize(obs[i]));
                }

                sw.Write("}");

                // Flush pushes the buffered text into the stream. The writer is left undisposed,
                // since disposing it would also close the caller's stream.
                sw.Flush();
            }

            /// <summary>
            /// Only writing is implemented.
            /// </summary>
            public object Deserialize(Stream serializationStream) {
                throw new NotSupportedException();
            }

            #endregion
        }
        #endregion

        public PHPSerializer() {
        }

        /// <summary>
        /// Read cursor into the input string, advanced past each value as the recursive deserialize
        /// calls consume it.
        /// </summary>
        private int pos = 0;
        /// <summary>
        /// Hash codes of the dictionaries and sequences currently being written, used to spot a
        /// collection nested inside itself.
        /// </summary>
        private ArrayList hashes = new ArrayList();
        /// <summary>
        /// When true, string values have CRLF and lone CR turned into LF before writing.
        /// </summary>
        public bool XMLSafe = true;

        /// <summary>
        /// Chooses the format by runtime type, and the order of the tests matters. String is caught
        /// before IEnumerable, and IDictionary before IEnumerable, since both are enumerable.
        /// </summary>
        private string serialize(object obj) {
            if (obj == null) {
                return "N;";
            }

            if (obj is string) {
                string str = (string)obj;
                if(XMLSafe) {
                    str = str.Replace("\r\n", "\n");
                    str = str.Replace("\r", "\n");
                }
                // The length prefix is the UTF-8 byte count, not the char count, as PHP expects;
                // "é" is written s:2:"é";.
                return "s:" + encoding.GetByteCount(str) + ":\"" + str + "\";";
            }

            if (obj is bool) {
                return "b:" + ((bool)obj ? "1" : "0") + ";";
            }

            if(obj is bool?) {
                bool? value = (bool?)obj;
                if (!value.HasValue) { return serialize(null); }
                return serialize(value.Value);
            }

            if (obj is int) {
                int value = (int)obj;
                return "i:" + value + ";";
            }

            if (obj is int?) {
                int? value = (int?)obj;
                if (!value.HasValue) { return serialize(null); }
                return serialize(value.Value);
            }

            if (obj is double) {
                double value = (double)obj;
                // Invariant culture keeps '.' as the decimal separator whatever the thread culture
                // is.
                return "d:" + value.ToString(CultureInfo.InvariantCulture) + ";";
            }

            if (obj is double?) {
                double? value = (double?)obj;
                if (!value.HasValue) { return serialize(null); }
                return serialize(value.Value);
            }


            // the other integral and floating types, as PHP integers and doubles
            if (obj is long || obj is uint || obj is ulong || obj is short || obj is ushort || obj is byte || obj is sbyte) {
                return "i:" + obj + ";";
            }

            if (obj is float) {
                return "d:" + ((float)obj).ToString(CultureInfo.InvariantCulture) + ";";
            }

            if (obj is decimal) {
                decimal value = (decimal)obj;
                return "d:" + value.ToString(CultureInfo.InvariantCulture) + ";";
            }

            if (obj is decimal?) {
                decimal? value = (decimal?)obj;
                if (!value.HasValue) { return serialize(null); }
                return serialize(value.Value);
            }

            if (obj is DateTime) {

                DateTime value = (DateTime)obj;
                // The sortable "s" pattern yyyy-MM-ddTHH:mm:ss has no offset or fraction, so the
                // kind and sub-second part are dropped.
                string str = value.ToString("s");
                return "s:" + encoding.GetByteCount(str) + ":\"" + str + "\";";
            }

            if (obj is DateTime?) {
                DateTime? value = (DateTime?)obj;
                if (!value.HasValue) { return serialize(null); }
                return serialize(value.Value);
            }


            if (obj is IDictionary) {
                StringBuilder sb = new StringBuilder();
                // A dictionary already on the recursion path is written as null instead of
                // recursing forever.
                if(hashes.Contains(obj.GetHashCode())) {
                    return sb.Append( "N;").ToString();
                }
                hashes.Add(obj.GetHashCode());
                IDictionary ht = (IDictionary)obj;
                sb.Append("a:" + ht.Count + ":{");
                foreach (object key in ht.Keys) {
                    sb.Append(serialize(key));
                    sb.Append(serialize(ht[key]));
                }
                sb.Append("}");
                hashes.Remove(obj.GetHashCode());   // only a collection inside itself is cut short
                return sb.ToString();
            }

            if (obj is IEnumerable) {
                StringBuilder sb = new StringBuilder();
                if (hashes.Contains(obj.GetHashCode())) {
                    return sb.Append("N;").ToString();
                }
                hashes.Add(obj.GetHashCode());
                IEnumerable ienum = (IEnumerable)obj;

                // The sequence is walked twice, once for the count the header needs and once to
                // write the entries, so it must yield the same items both times.
                int count = 0;
                foreach (object e in ienum) {
                    count++;
                }

                sb.Append("a:" + count + ":{");

                // Entries get keys 0,1,2..., so ["x", 5] becomes a:2:{i:0;s:1:"x";i:1;i:5;}, which
                // deserialize turns back into an ArrayList.
                int idx = 0;
                foreach (object e in ienum) {
                    sb.Append(serialize(idx));
                    sb.Append(serialize(e));
                    idx++;
                }
                sb.Append("}");
                hashes.Remove(obj.GetHashCode());   // only a collection inside itself is cut short
                return sb.ToString();

            }

            // Other types marked serializable are written field by field through the nested
            // formatter and read back as text from the stream.
            if (obj.GetType().IsSerializable) {
                using (MemoryStream ms = new MemoryStream()) {

                    IFormatter formatter = new PHPSerializationFormatter();
                    formatter.Serialize(ms, obj);
                    ms.Position = 0;

                    return StreamEx.ReadString(ms);
                }
            }

            // Anything else yields empty text.
            return string.Empty;
        }

        /// <summary>
        /// Reads one value starting at pos and leaves pos just past it. Arrays recurse once for
        /// each key and value, so the cursor carries across the calls.
        /// </summary>
        private object deserialize(string str) {

            if (str == null || str.Length <= pos) {
                return new object();
            }

            char type = str[pos];
            int index, length, count;
            string strLength, strCount, strData;

            switch (type) {
                case 'N':  // null
                    // Skips "N;".
                    pos += 2;
                    return null;

                case 'b':  // boolean
                    // Reads the digit in "b:1;" and skips all four chars.
                    char ch = str[pos + 2];
                    pos += 4;
                    return (ch == '1');

                case 'i':  // integer
                    index = str.IndexOf(":", pos) + 1;
                    count = str.IndexOf(";", index);
                    strCount = str.Substring(index, count - index);
                    // Skips "i:", the digits and ";", so i:42; moves pos by 5.
                    pos += 3 + strCount.Length;
                    long number = long.Parse(strCount);    // an int where it fits, as the array handling expects
                    return number >= int.MinValue && number <= int.MaxValue ? (object)(int)number : number;

                case 'd':  // double
                    index = str.IndexOf(":", pos) + 1;
                    count = str.IndexOf(";", index);
                    strData = str.Substring(index, count - index);
                    pos += 3 + strData.Length;
                    return double.Parse(strData, CultureInfo.InvariantCulture);
                    
                case 's':  // string
                    index = str.IndexOf(":", pos) + 1;
                    length = str.IndexOf(":", index);
                    strLength = str.Substring(index, length - index);
                    // count is a UTF-8 byte count, which can be larger than the number of chars to
                    // read.
                    count = int.Parse(strLength);

                    if (count == 0) {
                        // s:0:""; is six chars plus the length digits.
                        pos += 6 + strLength.Length;
                        return string.Empty;
                    }

                    // Fast path: taking count chars works when their UTF-8 size is exactly count,
                    // as for ASCII text.
                    if(length + 2 + count <= str.Length && count == encoding.GetByteCount(str.Substring(length+2, count))) {
                        string data = str.Substring(length + 2, count);
                        // Skips "s:", the digits, the colon and opening quote, the data, and the
                        // closing quote and semicolon.
                        pos += 6 + strLength.Length + data.Length;
                        // Line breaks come back as CRLF. CRLF is first folded to LF so it isn't
                        // doubled, then every LF is widened.
                        data = data.Replace("\r\n", "\n");
                        data = data.Replace("\n", "\r\n");
                        return data;
                    }

                    int dataLength = 0;
                    int cnt = 0;

                    // Slow path: adds each char's UTF-8 size until the total reaches count. For
                    // s:2:"é"; the fast path sees é plus the quote as 3 bytes, while here é alone
                    // gives 2, so cnt is 1.
                    for (int i = length + 2; i < str.Length; i++) {
                        int strByteCount = encoding.GetByteCount(new char[] { str[i] } );
                        cnt++;
                        dataLength += strByteCount;

                        if (dataLength == count) {
                            break;
                        } else if (dataLength > count) {
                            // Going past count means the byte length ends partway through a char,
                            // so the prefix doesn't match the text.
                            throw new IndexOutOfRangeException();
                        }
                    }
                    string ret = str.Substring(length + 2, cnt);
                    pos += 6 + strLength.Length + ret.Length;
                    ret = ret.Replace("\r\n", "\n");
                    ret = ret.Replace("\n", "\r\n");

                    
                    return ret;

                case 'a':  // array
                    index = str.IndexOf(":", pos) + 1;
                    length = str.IndexOf(":", index);
                    strLength = str.Substring(index, length - index);
                    count = int.Parse(strLength);
                    // Preallocation is capped by the remaining text, so a huge declared count
                    // doesn't reserve huge memory.
                    int capacity = Math.Min(count, str.Length - pos);
                    Hashtable ht = new Hashtable(capacity);

                    // list stays non-null only while keys arrive as 0,1,2... in order; in that
                    // case the result is an ArrayList rather than a Hashtable.
                    ArrayList list = new ArrayList(capacity);


                    // Skips "a:", the digits and ":{".
                    pos += 4 + strLength.Length;
                    // The loop also stops at the end of the text, even if fewer entries than
                    // declared were read.
                    for (int i = 0; i < count && pos < str.Length; i++) {
                        object key = deserialize(str);
                        object value = deserialize(str);

                        if(list != null) {
                            if(key is int && (int)key == list.Count) {
                                list.Add(value);
                            } else {
                                list = null;
                            }
                        }

                        // A repeated key overwrites the earlier value.
                        ht[key] = value;
                    }


                    // Skips the closing "}"; a trailing ";" after it is optional.
                    pos++;
                    if (pos < str.Length && str[pos] == ';') {

                        pos++;
                    }


                    // An empty array a:0:{} also comes back as an empty ArrayList.
                    if (list != null) {
                        return list;
                    }

                    return ht;
            }


            return "";
        }
    }
}
