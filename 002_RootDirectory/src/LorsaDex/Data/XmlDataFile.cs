/*
 * Stores keyed records as a sequence of XML object fragments, each holding typed field elements,
 * and parses them back into dictionaries of typed values. The static write methods append to the
 * file, so one id can appear several times; reading merges repeated ids field by field and drops
 * an id when a later fragment marks it removed. An instance keeps the merged records in memory and
 * remembers how far into the file it has parsed, so a later ReadFile reads only appended text. It
 * also caches its highest id and its sorted key order, which honours each record's optional
 * sort-before id by following chains of those ids.
 */
using LorsaDex.IO;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace LorsaDex.Data
{
	public class XmlDataFile
	{
		/// <summary>
		/// Maps a type name to a loader that turns a field's text into a value. It is static, so
		/// every instance shares it. A value written through ICustomXmlDataFileType carries its
		/// DataTypeName as the type, so a loader registered under that name reads it back. Without
		/// a loader the text stays a plain string.
		/// </summary>
		public static Dictionary<string, CustomXMLDataFileTypeLoader> CustomDataTypes = new Dictionary<string, CustomXMLDataFileTypeLoader>();

		const string FILE_OBJECT_TAG = "object";
		const string FILE_OBJECT_ID_ATTRIBUTE = "id";
		const string FILE_OBJECT_REMOVE_ATTRIBUTE = "remove";
		const string FILE_OBJECT_SORT_BEFORE_KEY_ATTRIBUTE = "sort_before_key";

		const string FILE_FIELD_TAG = "field";
		const string FILE_FIELD_NAME_ATTRIBUTE = "name";
		const string FILE_FIELD_TYPE_ATTRIBUTE = "type";

		const string FILE_FIELD_TYPE_INT = "int";
		const string FILE_FIELD_TYPE_INT_ARRAY = "int_array";
		const string FILE_FIELD_TYPE_LONG = "long";
		const string FILE_FIELD_TYPE_LONG_ARRAY = "long_array";
		const string FILE_FIELD_TYPE_DOUBLE = "double";
		const string FILE_FIELD_TYPE_DOUBLE_ARRAY = "double_array";
		const string FILE_FIELD_TYPE_DECIMAL = "decimal";
		const string FILE_FIELD_TYPE_DECIMAL_ARRAY = "decimal_array";
		const string FILE_FIELD_TYPE_BOOL = "bool";
		const string FILE_FIELD_TYPE_BOOL_ARRAY = "bool_array";
		const string FILE_FIELD_TYPE_DATETIME = "datetime";
		const string FILE_FIELD_TYPE_DATETIME_ARRAY = "datetime_array";
		const string FILE_FIELD_TYPE_TIMESPAN = "timespan";
		const string FILE_FIELD_TYPE_TIMESPAN_ARRAY = "timespan_array";
		const string FILE_FIELD_TYPE_STRING = "string";
		const string FILE_FIELD_TYPE_STRING_ARRAY = "string_array";


		/// <summary>
		/// Array fields are stored as their element texts joined by this character. Reading splits
		/// on every occurrence, so string array elements must not contain it.
		/// </summary>
		const char ARRAY_SEPERATOR = ';';
		static readonly char[] ARRAY_SEPERATOR_A = new char[] { ARRAY_SEPERATOR };
		/// <summary>
		/// Writing formats dates with this pattern under the current culture and reading parses
		/// with the same pattern. Only whole seconds are kept, and the DateTime Kind is not stored.
		/// </summary>
		const string DATE_FIELD_FORMAT = "yyyy-MM-ddTHH:mm:ss";
		/// <summary>
		/// Set only by the file path constructor; ReadFile, WriteFile and lookups of ids not in
		/// memory all use it.
		/// </summary>
		FilePath filepath;

		/// <summary>
		/// Byte offset up to which ReadFile has parsed the file, so the next ReadFile seeks here;
		/// WriteFile sets it to the length of the file it has just written.
		/// </summary>
		long last_read_position;

		#region Reading
		/// <summary>
		/// One record: its id, the optional id it must sort before, and its field map. Although
		/// this is a struct, the map is a reference, so the indexer and Add change the stored
		/// record's map even through a copy. Because id and before_id are readonly, changing either
		/// needs a new DataEntry.
		/// </summary>
		struct DataEntry
		{
			public DataEntry(string id, Dictionary<string, object> data)
			{
				this.id = id;
				this.before_id = null;
				this.data = data;
			}

			public DataEntry(string id, string before_id, Dictionary<string, object> data)
			{
				this.id = id;
				this.before_id = before_id;
				this.data = data;
			}

			public readonly string id;
			public readonly string before_id;
			public readonly Dictionary<string, object> data;

			public object this[string id]
			{
				get { return data[id]; }
				set { data[id] = value; }
			}
			public int Count
			{
				get { return data.Count; }
			}

			public Dictionary<string, object>.KeyCollection Keys
			{
				get { return data.Keys; }
			}
			public bool ContainsKey(string id)
			{
				return data.ContainsKey(id);
			}

			public void Add(string field_name, object value)
			{
				data.Add(field_name, value);
			}
		}
		/// <summary>
		/// Parses the whole file for one id and skips all others. With include_if_deleted true,
		/// remove markers are treated as entries without fields, so a deleted id still resolves. An
		/// id that never appears makes the dictionary lookup throw KeyNotFoundException.
		/// </summary>
		static DataEntry ReadSingleID(FilePath file, string single_id_to_read, bool include_if_deleted)
		{
			using (StreamReader file_reader = new StreamReader(file))
			{
				Dictionary<string, DataEntry> entries = new Dictionary<string, DataEntry>();
				ReadXMLString(file_reader, single_id_to_read, include_if_deleted, null, ref entries);

				return entries[single_id_to_read];
			}
		}

		/// <summary>
		/// Parses XML text into a map from id to field map, with remove markers applied.
		/// </summary>
		public static Dictionary<string, Dictionary<string, object>> ReadXMLString(string xml)
		{
			using (StringReader sr = new StringReader(xml))
				return ReadXMLString(sr);
		}

		/// <summary>
		/// Reads every object fragment and unwraps each record to its field map, so sort-before ids
		/// are not returned.
		/// </summary>
		public static Dictionary<string, Dictionary<string, object>> ReadXMLString(TextReader tr)
		{
			Dictionary<string, DataEntry> entries = new Dictionary<string, DataEntry>();
			ReadXMLString(tr, null, false, null, ref entries);

			Dictionary<string, Dictionary<string, object>> temp = new Dictionary<string, Dictionary<string, object>>(entries.Count);
			foreach (string index in entries.Keys)
				temp.Add(index, entries[index].data);

			return temp;
		}

		/// <summary>
		/// Core parser for every read. It merges into the caller's dictionary, which lets ReadFile
		/// add to what earlier calls loaded. single_id_to_read skips other ids. include_if_deleted
		/// false applies remove markers. limit_to_fields, when not null, keeps only the listed
		/// field names.
		/// </summary>
		private static void ReadXMLString(TextReader tr, string single_id_to_read, bool include_if_deleted, string[] limit_to_fields, ref Dictionary<string, DataEntry> entries)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			// Fragment conformance accepts several top-level object elements with no single root,
			// which is what appended writes leave in the file.
			settings.ConformanceLevel = ConformanceLevel.Fragment;


			using (XmlReader reader = XmlReader.Create(tr, settings))
			{
				// If we have not yet begun to read the document, and we aren't at the first element, move to the first element
				reader.MoveToContent();

				if (reader.IsStartElement(FILE_OBJECT_TAG) == false)
					reader.ReadToNextSibling(FILE_OBJECT_TAG);

				// Each pass handles one object element and ends by moving to the next object
				// sibling, breaking out when there is none.
				while (!reader.EOF)
				{
					// Retrieve the index ID (required)
					reader.MoveToAttribute(FILE_OBJECT_ID_ATTRIBUTE);
					string id = reader.ReadContentAsString();

					// If we are reading a single index ID, skip those who are not the one 
					// we want... for speed
					// Additionally, skip if the entry has been marked as deleted
					if (string.IsNullOrEmpty(single_id_to_read) == false && single_id_to_read != id)
					{
						if (reader.ReadToNextSibling(FILE_OBJECT_TAG) == false)
							break;
					}
					else if (include_if_deleted == false && reader.MoveToAttribute(FILE_OBJECT_REMOVE_ATTRIBUTE) && bool.Parse(reader.ReadContentAsString()))
					{
						// A remove marker discards everything merged for the id so far; a later
						// fragment for the same id starts the record afresh.
						if (entries.ContainsKey(id))
							entries.Remove(id);

						if (reader.ReadToNextSibling(FILE_OBJECT_TAG) == false)
							break;
					}
					else // Extract data
					{
						// Retrieve the sort before ID (optional, can be null)
						string before_id = reader.MoveToAttribute(FILE_OBJECT_SORT_BEFORE_KEY_ATTRIBUTE) ? reader.ReadContentAsString() : null;

						// Retrieve the fields
						Dictionary<string, object> data = new Dictionary<string, object>();
						// Goes back from the attribute to the object element, so that
						// ReadToDescendant searches its children.
						reader.MoveToElement();

						// An object element with no field children, such as a remove marker read
						// with include_if_deleted true, gives an empty field map.
						if (reader.ReadToDescendant(FILE_FIELD_TAG))
						{
							while (!reader.EOF)
							{
								// Retrieve the field name (required)
								reader.MoveToAttribute(FILE_FIELD_NAME_ATTRIBUTE);
								string field_name = reader.ReadContentAsString();

								// Skip fields that were not requested
								if (limit_to_fields != null && ArrayEx.Exists<string>(limit_to_fields, field_name) == false)
								{
									// A skipped field still advances the reader to the next field
									// sibling, or ends the field loop if there is none.
									if (reader.ReadToNextSibling(FILE_FIELD_TAG) == false)
										break;
									continue;
								}

								// Retrieve the field type (optional, defaults to string)
								string field_type = reader.MoveToAttribute(FILE_FIELD_TYPE_ATTRIBUTE) ? reader.ReadContentAsString() : FILE_FIELD_TYPE_STRING;

								// Retrieve the field data (optional)
								reader.MoveToElement();
								// An empty field element reads as an empty string. The array cases
								// turn that into an empty array and the string case into null.
								string value = reader.ReadElementContentAsString();

								// Parse values into appropriate types and add them to the key/value pair list
								switch (field_type)
								{
								// Numbers are parsed under the current culture, as the writer
								// formats them with ToString, so reading and writing must run
								// under matching cultures.
								case FILE_FIELD_TYPE_INT:
									data.Add(field_name, int.Parse(value));
									break;
								case FILE_FIELD_TYPE_INT_ARRAY:
									if (string.IsNullOrEmpty(value))
										data.Add(field_name, new int[] { });
									else
									{
										// Splits on ';' and parses each piece: "1;2;3" gives {1,
										// 2, 3}. An empty piece, as in "1;;2", makes int.Parse
										// throw FormatException.
										int[] temp = ArrayEx.Convert<string, int>(value.Split(ARRAY_SEPERATOR_A), int.Parse);
										data.Add(field_name, temp);
									}
									break;
								case FILE_FIELD_TYPE_LONG:
									data.Add(field_name, long.Parse(value));
									break;
								case FILE_FIELD_TYPE_LONG_ARRAY:
									if (string.IsNullOrEmpty(value))
										data.Add(field_name, new long[] { });
									else
									{
										long[] temp = ArrayEx.Convert<string, long>(value.Split(ARRAY_SEPERATOR_A), long.Parse);
										data.Add(field_name, temp);
									}
									break;
								case FILE_FIELD_TYPE_DOUBLE:
									data.Add(field_name, double.Parse(value));
									break;
								case FILE_FIELD_TYPE_DOUBLE_ARRAY:
									if (string.IsNullOrEmpty(value))
										data.Add(field_name, new double[] { });
									else
									{
										double[] temp = ArrayEx.Convert<string, double>(value.Split(ARRAY_SEPERATOR_A), double.Parse);
										data.Add(field_name, temp);
									}
									break;
								case FILE_FIELD_TYPE_DECIMAL:
									data.Add(field_name, decimal.Parse(value));
									break;
								case FILE_FIELD_TYPE_DECIMAL_ARRAY:
									if (string.IsNullOrEmpty(value))
										data.Add(field_name, new decimal[] { });
									else
									{
										decimal[] temp = ArrayEx.Convert<string, decimal>(value.Split(ARRAY_SEPERATOR_A), decimal.Parse);
										data.Add(field_name, temp);
									}
									break;
								case FILE_FIELD_TYPE_BOOL:
									data.Add(field_name, bool.Parse(value));
									break;
								case FILE_FIELD_TYPE_BOOL_ARRAY:
									if (string.IsNullOrEmpty(value))
										data.Add(field_name, new bool[] { });
									else
									{
										bool[] temp = ArrayEx.Convert<string, bool>(value.Split(ARRAY_SEPERATOR_A), bool.Parse);
										data.Add(field_name, temp);
									}
									break;
								case FILE_FIELD_TYPE_DATETIME:
									// ParseExact accepts only text in exactly the write pattern,
									// so a time zone suffix or fractional seconds throw
									// FormatException.
									data.Add(field_name, DateTime.ParseExact(value, DATE_FIELD_FORMAT, DateTimeFormatInfo.CurrentInfo));
									break;
								case FILE_FIELD_TYPE_DATETIME_ARRAY:
									if (string.IsNullOrEmpty(value))
										data.Add(field_name, new DateTime[] { });
									else
									{
										DateTime[] temp = ArrayEx.Convert<string, DateTime>(value.Split(ARRAY_SEPERATOR_A), s => DateTime.ParseExact(s, DATE_FIELD_FORMAT, DateTimeFormatInfo.CurrentInfo));
										data.Add(field_name, temp);
									}
									break;
								case FILE_FIELD_TYPE_TIMESPAN:
									data.Add(field_name, TimeSpan.Parse(value));
									break;
								case FILE_FIELD_TYPE_TIMESPAN_ARRAY:
									if (string.IsNullOrEmpty(value))
										data.Add(field_name, new TimeSpan[] { });
									else
									{
										TimeSpan[] temp = ArrayEx.Convert<string, TimeSpan>(value.Split(ARRAY_SEPERATOR_A), TimeSpan.Parse);
										data.Add(field_name, temp);
									}
									break;
								case FILE_FIELD_TYPE_STRING_ARRAY:
									// Split keeps empty pieces, so "a;;b" gives three elements,
									// the middle one empty.
									data.Add(field_name, string.IsNullOrEmpty(value) ? new string[] { } : value.Split(ARRAY_SEPERATOR_A));
									break;
								case FILE_FIELD_TYPE_STRING:
								default:
									// An explicit "string" type also lands here, so a loader
									// registered under that name would replace plain strings. An
									// empty value becomes null, which matches the writer: it
									// writes a null value with no type and no text, and an empty
									// string also reads back as null.
									if (CustomDataTypes.ContainsKey(field_type))
										data.Add(field_name, CustomDataTypes[field_type](value));
									else if (string.IsNullOrEmpty(value))
										data.Add(field_name, null);
									else
										data.Add(field_name, value);
									break;
								}

								// Reading the value moved the reader on: to the entry's end, the next field, or what stands before it.
								// If we couldn't read another element, then we're done
								if (reader.MoveToContent() == XmlNodeType.EndElement || (reader.Name != FILE_FIELD_TAG && reader.ReadToNextSibling(FILE_FIELD_TAG) == false))
									break;
							}
						}

						// If an entry with this ID already exists, add any new fields
						if (entries.ContainsKey(id))
						{
							// Later fragments override earlier values field by field; fields that
							// the new fragment lacks keep their old values.
							DataEntry entry = entries[id];
							foreach (string key in data.Keys)
							{
								if (entry.ContainsKey(key))
									entry[key] = data[key];
								else
									entry.Add(key, data[key]);
							}
							// before_id is readonly, so a new sort-before id needs a replacement
							// DataEntry wrapping the same map. A fragment without one keeps the
							// earlier before_id.
							if (before_id != null)
								entries[id] = new DataEntry(id, before_id, entry.data);
						}
						else
							entries.Add(id, new DataEntry(id, before_id, data));

						if (reader.ReadToNextSibling(FILE_OBJECT_TAG) == false)
							break;
					}
				}
			}
		}
		#endregion

		#region Writing
		/// <summary>
		/// Appends one object fragment, creating the file if needed and leaving earlier fragments
		/// in place. The next read merges this fragment over them.
		/// </summary>
		public static void WriteEntry(FilePath filepath, string id, Dictionary<string, object> fields)
		{
			using (StreamWriter sw = new StreamWriter(filepath, true))
				WriteEntry(sw, new DataEntry(id, fields));
		}
		public static void WriteEntry(FilePath filepath, string id, string before_id, Dictionary<string, object> fields)
		{
			using (StreamWriter sw = new StreamWriter(filepath, true))
				WriteEntry(sw, new DataEntry(id, before_id, fields));
		}

		/// <summary>
		/// Writes one object element. CloseOutput false keeps the caller's writer open, so
		/// WriteFile and WriteToString can put several entries on one stream. The field type comes
		/// from the value's runtime type, checked in order. A value of a type not listed gets a
		/// field with neither type nor text, which reads back as null.
		/// </summary>
		static void WriteEntry(TextWriter tw, DataEntry data_entry)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.CloseOutput = false;
			settings.Indent = true;
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.OmitXmlDeclaration = true;

			using (XmlWriter writer = XmlWriter.Create(tw, settings))
			{
				writer.WriteStartElement(FILE_OBJECT_TAG);
				writer.WriteAttributeString(FILE_OBJECT_ID_ATTRIBUTE, data_entry.id);
				if (string.IsNullOrEmpty(data_entry.before_id) == false)
					writer.WriteAttributeString(FILE_OBJECT_SORT_BEFORE_KEY_ATTRIBUTE, data_entry.before_id);


				foreach (string field_name in data_entry.Keys)
				{
					writer.WriteStartElement(FILE_FIELD_TAG);
					writer.WriteAttributeString(FILE_FIELD_NAME_ATTRIBUTE, field_name);

					object value = data_entry[field_name];
					if (value != null)
					{
						// A custom value whose IsNull is set is written like null: no type
						// attribute and no text.
						if (value is ICustomXmlDataFileType)
						{
							ICustomXmlDataFileType custom_value = value as ICustomXmlDataFileType;
							if (custom_value.IsNull == false)
							{
								writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, custom_value.DataTypeName);
								writer.WriteValue(custom_value.ToFileString());
							}
						}

						else if (value is int)
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_INT);
							writer.WriteValue(value.ToString());
						}
						else if (value is int[])
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_INT_ARRAY);

							StringBuilder sb = new StringBuilder();
							int[] temp = (int[])value;
							for (int i = 0; i < temp.Length; i++)
							{
								sb.Append(temp[i].ToString());
								if (i + 1 != temp.Length)
									sb.Append(ARRAY_SEPERATOR);
							}
							writer.WriteValue(sb.ToString());
						}
						else if (value is long)
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_LONG);
							writer.WriteValue(value.ToString());
						}
						else if (value is long[])
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_LONG_ARRAY);
							// string.Join gives the same ';'-separated form that the loops build
							// for the other array types, e.g. {1, 2} becomes "1;2".
							writer.WriteValue(string.Join(ARRAY_SEPERATOR.ToString(), (long[])value));
						}
						else if (value is double)
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_DOUBLE);
							writer.WriteValue(value.ToString());
						}
						else if (value is double[])
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_DOUBLE_ARRAY);

							StringBuilder sb = new StringBuilder();
							double[] temp = (double[])value;
							for (int i = 0; i < temp.Length; i++)
							{
								sb.Append(temp[i].ToString());
								if (i + 1 != temp.Length)
									sb.Append(ARRAY_SEPERATOR);
							}
							writer.WriteValue(sb.ToString());
						}
						else if (value is decimal)
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_DECIMAL);
							writer.WriteValue(value.ToString());
						}
						else if (value is decimal[])
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_DECIMAL_ARRAY);

							StringBuilder sb = new StringBuilder();
							decimal[] temp = (decimal[])value;
							for (int i = 0; i < temp.Length; i++)
							{
								sb.Append(temp[i].ToString());
								if (i + 1 != temp.Length)
									sb.Append(ARRAY_SEPERATOR);
							}
							writer.WriteValue(sb.ToString());
						}
						else if (value is bool)
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_BOOL);
							writer.WriteValue(value.ToString());
						}
						else if (value is bool[])
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_BOOL_ARRAY);

							StringBuilder sb = new StringBuilder();
							bool[] temp = (bool[])value;
							for (int i = 0; i < temp.Length; i++)
							{
								sb.Append(temp[i].ToString());
								if (i + 1 != temp.Length)
									sb.Append(ARRAY_SEPERATOR);
							}
							writer.WriteValue(sb.ToString());
						}
						else if (value is DateTime)
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_DATETIME);
							writer.WriteValue(((DateTime)value).ToString(DATE_FIELD_FORMAT));
						}
						else if (value is DateTime[])
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_DATETIME_ARRAY);

							StringBuilder sb = new StringBuilder();
							DateTime[] temp = (DateTime[])value;
							for (int i = 0; i < temp.Length; i++)
							{
								sb.Append(temp[i].ToString(DATE_FIELD_FORMAT));
								if (i + 1 != temp.Length)
									sb.Append(ARRAY_SEPERATOR);
							}
							writer.WriteValue(sb.ToString());
						}
						else if (value is TimeSpan)
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_TIMESPAN);
							writer.WriteValue(value.ToString());
						}
						else if (value is TimeSpan[])
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_TIMESPAN_ARRAY);

							StringBuilder sb = new StringBuilder();
							TimeSpan[] temp = (TimeSpan[])value;
							for (int i = 0; i < temp.Length; i++)
							{
								sb.Append(temp[i].ToString());
								if (i + 1 != temp.Length)
									sb.Append(";");
							}
							writer.WriteValue(sb.ToString());
						}
						else if (value is string)
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_STRING);
							writer.WriteValue(value.ToString());
						}
						else if (value is string[])
						{
							writer.WriteAttributeString(FILE_FIELD_TYPE_ATTRIBUTE, FILE_FIELD_TYPE_STRING_ARRAY);

							StringBuilder sb = new StringBuilder();
							string[] temp = (string[])value;
							for (int i = 0; i < temp.Length; i++)
							{
								// A null element appends nothing and reads back as an empty
								// string. An array holding one empty string writes empty text and
								// reads back as an empty array.
								sb.Append(temp[i]);
								if (i + 1 != temp.Length)
									sb.Append(ARRAY_SEPERATOR);
							}
							writer.WriteValue(sb.ToString());
						}
					}

					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Appends a remove marker and leaves the record's earlier fragments in the file. Reading
		/// drops the id unless a later fragment for it follows the marker.
		/// </summary>
		public static void WriteRemoveEntry(FilePath filepath, string id)
		{
			using (StreamWriter sw = new StreamWriter(filepath, true))
				WriteRemoveEntry(sw, id);
		}
		public static void WriteRemoveEntry(TextWriter tw, string id)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.CloseOutput = false;
			settings.Indent = true;
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.OmitXmlDeclaration = true;

			using (XmlWriter writer = XmlWriter.Create(tw, settings))
			{
				writer.WriteStartElement(FILE_OBJECT_TAG);
				writer.WriteAttributeString(FILE_OBJECT_ID_ATTRIBUTE, id);
				// bool.TrueString is "True", which bool.Parse accepts when the marker is read.
				writer.WriteAttributeString(FILE_OBJECT_REMOVE_ATTRIBUTE, bool.TrueString);
				writer.WriteEndElement();
			}
		}

		#endregion

		#region Content Based Methods
		/// <summary>
		/// This instance's merged records, keyed by id; filled by ReadFile and AddEntry.
		/// </summary>
		Dictionary<string, DataEntry> entries = new Dictionary<string, DataEntry>();

		public XmlDataFile()
		{
		}
		public XmlDataFile(FilePath filepath)
		{
			this.filepath = filepath;
		}

		public int Count
		{
			get { return entries.Count; }
		}

		/// <summary>
		/// Copies the ids in dictionary enumeration order; no sorting is applied here.
		/// </summary>
		public string[] Keys
		{
			get
			{
				string[] sorted_keys = new string[entries.Count];
				int i = 0;
				foreach (string key in entries.Keys)
					sorted_keys[i++] = key;

				return sorted_keys;
			}
		}

		/// <summary>
		/// Returns the stored map itself, so edits through it change the record. A missing key
		/// throws KeyNotFoundException.
		/// </summary>
		public Dictionary<string, object> this[string key]
		{
			get { return entries[key].data; }
		}

		public bool KeyExists(string key)
		{
			return entries.ContainsKey(key);
		}

		public void AddEntry(string key, Dictionary<string, object> data)
		{
			// Dictionary.Add throws ArgumentException for an existing key. Clearing both caches
			// makes the next GetSortedKeys and GetHighestID recompute.
			entries.Add(key, new DataEntry(key, data));
			sorted_keys = null;
			highest_id = null;
		}
		public void UpdateEntry(string key, string field, object value)
		{
			// Only a field value changes, never an id or a sort-before link, so neither cache
			// needs clearing.
			entries[key].data[field] = value;
		}

		/// <summary>
		/// Cached result of GetHighestID; null means it has not been computed.
		/// </summary>
		string highest_id;

		/// <summary>
		/// Scans once for the key that compares greatest and caches it. With no entries it returns
		/// null. The cache ignores the comparison, so a later call with a different comparison gets
		/// the earlier result until entries change. For example, for keys "9" and "10", ordinal
		/// comparison gives "9" and numeric comparison gives "10".
		/// </summary>
		public string GetHighestID(Comparison<string> comparison_method)
		{
			if (highest_id == null)
				foreach (string key in entries.Keys)
					if (highest_id == null || comparison_method(key, highest_id) > 0)
						highest_id = key;

			return highest_id;
		}

		/// <summary>
		/// Cached result of GetSortedKeys; null means it must be rebuilt.
		/// </summary>
		string[] sorted_keys;

		/// <summary>
		/// Sorts all ids once with CompareKeys and caches the array, so every caller gets the same
		/// array instance. As with GetHighestID, the cache does not depend on the comparison
		/// passed.
		/// </summary>
		public string[] GetSortedKeys(Comparison<string> key_comparison)
		{
			if (sorted_keys == null)
			{
				sorted_keys = new string[entries.Keys.Count];
				entries.Keys.CopyTo(sorted_keys, 0);

				Comparison<string> comparison = (a, b) => { return CompareKeys(key_comparison, a, b); };
				Array.Sort(sorted_keys, comparison);
			}

			return sorted_keys;
		}

		/// <summary>
		/// Places a record before the id named by its before_id. When both records have no link, or
		/// both have the same link, key_comparison decides. A direct link decides at once.
		/// Otherwise both are traced to the roots of their chains. Example with ordinal comparison:
		/// A has no link and B sorts before C. Comparing A with B compares the roots A and C, so A
		/// comes first.
		/// </summary>
		private int CompareKeys(Comparison<string> key_comparison, string a, string b)
		{
			DataEntry entry_a = GetDataEntry(a);
			DataEntry entry_b = GetDataEntry(b);

			if (string.IsNullOrEmpty(entry_a.before_id) && string.IsNullOrEmpty(entry_b.before_id))
				return key_comparison(a, b);
			else if (string.IsNullOrEmpty(entry_a.before_id) == false && string.IsNullOrEmpty(entry_b.before_id) == false && entry_a.before_id == entry_b.before_id)
				return key_comparison(a, b);
			else if (string.IsNullOrEmpty(entry_a.before_id) == false && entry_a.before_id == b)
				return -1;
			else if (string.IsNullOrEmpty(entry_b.before_id) == false && entry_b.before_id == a)
				return 1;


			string root_a = GetRootID(entry_a);
			string root_b = GetRootID(entry_b);

			// Records on different chains are ordered by their roots, so a chain's members sort as
			// their root would.
			int result_roots = key_comparison(root_a, root_b);
			if (result_roots == 0)
			{
				List<string> chain_a = new List<string>();
				GetChainOfIDs(ref chain_a, entry_a);

				List<string> chain_b = new List<string>();
				GetChainOfIDs(ref chain_b, entry_b);

				// The chain lists a, then the id it sorts before, then that id's target, and so
				// on. With A before B and B before C, A versus C finds the shared root C, and
				// chain_a = [A, B, C] contains C, so A comes first.
				if (chain_a.Contains(b))
					return -1;
				else if (chain_b.Contains(a))
					return 1;
				else
					return key_comparison(a, b);
			}
			else
				return result_roots;
		}

		/// <summary>
		/// An id not in memory, such as a before_id that names a removed record, is read from the
		/// file with deleted ids included, so it still anchors sort chains. Each such lookup parses
		/// the whole file.
		/// </summary>
		private DataEntry GetDataEntry(string id)
		{
			if (entries.ContainsKey(id) == false)
				return ReadSingleID(filepath, id, true);
			else
				return entries[id];
		}

		/// <summary>
		/// Follows before_id links until it reaches a record without one: with A before B and B
		/// before C, the result is C. The recursion goes as deep as the chain is long.
		/// </summary>
		private string GetRootID(DataEntry data_entry)
		{
			if (string.IsNullOrEmpty(data_entry.before_id))
				return data_entry.id;
			else
				return GetRootID(GetDataEntry(data_entry.before_id));
		}

		/// <summary>
		/// Adds the record's id and then each id reached through before_id links, in order, to the
		/// caller's list.
		/// </summary>
		private void GetChainOfIDs(ref List<string> chain, DataEntry data_entry)
		{
			chain.Add(data_entry.id);

			if (string.IsNullOrEmpty(data_entry.before_id) == false)
				GetChainOfIDs(ref chain, GetDataEntry(data_entry.before_id));
		}

		public void ReadFile()
		{
			ReadFile(null);
		}

		/// <summary>
		/// Parses from the last read position to the end of the file and merges the result into
		/// entries, so repeated calls pick up only fragments appended since. A missing file leaves
		/// entries unchanged. limit_to_fields applies only to fragments read in this call.
		/// </summary>
		public void ReadFile(string[] limit_to_fields)
		{
			highest_id = null;

			if (filepath.Exists == false)
				return;

			using (StreamReader sr = new StreamReader(filepath))
			{
				if (last_read_position > 0)
					sr.BaseStream.Seek(last_read_position, SeekOrigin.Begin);
				ReadXMLString(sr, null, false, limit_to_fields, ref entries);
				// The sort cache is dropped only if new bytes were consumed; the highest id was
				// already cleared above.
				if (sr.BaseStream.Position != last_read_position)
				{
					sorted_keys = null;
					highest_id = null;
				}

				// Stored so that the next ReadFile resumes from this point.
				last_read_position = sr.BaseStream.Position;
			}
		}

		public void WriteFile()
		{
			// Overwrites the file with one fragment per merged record, which collapses repeated
			// and removed fragments. Records are written in dictionary enumeration order, each
			// with its before_id.
			using (StreamWriter sw = new StreamWriter(filepath, false))
				foreach (DataEntry entry in entries.Values)
					WriteEntry(sw, entry);
			last_read_position = new FileInfo(filepath).Length;	// all that the file now holds is read
		}
		/// <summary>
		/// Writes the same fragments as WriteFile, but to a string that ReadXMLString(string) can
		/// parse back; that overload drops the before_ids.
		/// </summary>
		public string WriteToString()
		{
			using (StringWriter sw = new StringWriter())
			{
				foreach (DataEntry entry in entries.Values)
					WriteEntry(sw, entry);
				return sw.ToString();
			}
		}
		#endregion
	}
}
