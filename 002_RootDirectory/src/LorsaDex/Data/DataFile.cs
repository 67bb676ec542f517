/*
 * Reads and writes table data in three text layouts: pipe-delimited lines, plain fixed-width
 * lines, and a "version 4" layout made of an XML header followed by fixed-width lines. The static
 * GenerateFile methods render a DataTable to bytes or to a file. A DataFile instance works on a
 * version 4 file, and ReadHeader runs first, on first use by most public members. ReadHeader
 * parses the column list and works out the byte size of the header and of one line, so every read,
 * search and insert can seek straight to line_number * line bytes + header bytes. Lookups by value
 * binary-search on the first column and need the lines sorted by it, and InsertRecord keeps that
 * order by shifting later lines down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using LorsaDex.IO;

namespace LorsaDex.Data
{
    public class DataFile
    {
        /// <summary>
        /// Accepts every row; the Select overloads pass it when no where condition is given.
        /// </summary>
        public static readonly Predicate<DataFileRow> RETURN_ALL_ROWS = row => true;
        /// <summary>
        /// A null field list makes ParseDataFileRow decode every column rather than a subset.
        /// </summary>
        public const string[] RETURN_ALL_FIELDS = null;

        /// <summary>
        /// Dates are written with this pattern and read back with the header's format attribute, so
        /// each date field is exactly 19 characters.
        /// </summary>
        private const string V4_DATE_FIELD_FORMAT = "yyyy-MM-ddTHH:mm:ss";

        /// <summary>
        /// The width of an int field is the length of the widest int text, "-2147483648", which is
        /// 11 characters.
        /// </summary>
        private static readonly int V4_INT_FIELD_LENGTH = int.MinValue.ToString().Length;
        /// <summary>
        /// decimal.MinValue prints as a minus sign and 29 digits, 30 characters, so the field is 31
        /// wide.
        /// </summary>
        private static readonly int V4_DECIMAL_FIELD_LENGTH = decimal.MinValue.ToString().Length + 1;	// sign, all digits and the point
        /// <summary>
        /// "False" is 5 characters, and "True" pads out to the same width.
        /// </summary>
        private static readonly int V4_BOOL_FIELD_LENGTH = bool.FalseString.Length;
        private static readonly int V4_DATE_FIELD_LENGTH = V4_DATE_FIELD_FORMAT.Length;

        /// <summary>
        /// Appends the table as pipe-separated lines. A header of column names is written only when
        /// QuickExists reports no file, so later calls add their rows under the first header.
        /// </summary>
        public static void GenerateFile(DataTable table, FilePath file)
        {
            bool written_header = false;

            if (!file.QuickExists)
            {
                written_header = true;
            }

            // Opened in append mode with UTF-16, so an existing file keeps its content.
            StreamWriter sw2 = new StreamWriter(file.FullName, true, Encoding.Unicode);

            if (written_header)
            {
                if (table.Columns.Count == 0) throw new InvalidOperationException("Cannot save a datafile with 0 columns");

                string strHeaders = string.Empty;

                foreach (DataColumn column in table.Columns)
                    strHeaders += column + "|";

                // Drops the trailing separator left by the loop, so "A|B|" becomes "A|B".
                strHeaders = strHeaders.Substring(0, strHeaders.Length - 1);

                sw2.WriteLine(strHeaders);
            }

            foreach (DataRow row in table.Rows)
            {
                string l = "";

                foreach (object o in row.ItemArray)
                    l += o.ToString() + "|";

                l = l.Substring(0, l.Length - 1);

                sw2.WriteLine(l);
            }

            sw2.Flush();
            sw2.Close();
        }
        /// <summary>
        /// Writes a version 4 file; the column list is null because that branch takes its layout
        /// from the DataTable's own columns.
        /// </summary>
        public static void GenerateFile(DataFileTable file_table, FilePath file)
        {
            GenerateFile(4, true, file_table.ToDataTable(), null, file);
        }
        public static void GenerateFile(int version, bool fixed_width, DataTable table, DataFileColumn[] columns, FilePath file)
        {
            // Builds the whole file in memory first, then writes the bytes in one call.
            file.WriteAllBytes(GenerateFile(version, fixed_width, table, columns));
        }
        /// <summary>
        /// Picks the layout from version and fixed_width, and version 4 takes precedence whatever
        /// fixed_width says.
        /// </summary>
        public static byte[] GenerateFile(int version, bool fixed_width, DataTable table, DataFileColumn[] columns)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                if (version == 4)
                {
                    // A string column with no MaxLength gets the length of its longest value, so
                    // every row fits. This changes the caller's DataTable column, and if every
                    // value is empty the width becomes 0.
                    foreach (DataColumn column in table.Columns)
                        if (column.DataType == typeof(string) && column.MaxLength == -1)
                        {
                            int longest_value = 0;

                            foreach (DataRow row in table.Rows)
                            {
                                string value = row.GetValue<string>(column) ?? string.Empty;

                                if (!string.IsNullOrEmpty(value) && value.Length > longest_value)
                                    longest_value = value.Length;
                            }

                            column.MaxLength = longest_value;
                        }

                    // The writer is flushed but not disposed, since disposing it would also close
                    // ms before its bytes are copied out.
                    StreamWriter sw = new StreamWriter(ms, Encoding.Unicode);

                    WriteVersion4Header(sw, table.Columns);

                    // Rows go out in DefaultView order, so a sort set on the view decides line
                    // order and a row filter on it leaves rows out. The instance lookups expect
                    // the lines sorted by the first column.
                    foreach (DataRowView row_view in table.DefaultView)
                    {
                        DataRow row = row_view.Row;

                        foreach (DataColumn column in table.Columns)
                        {
                            string value;
                            int field_length;

                            // Each field is padded to a fixed width with trailing spaces. A null
                            // value becomes an all-space field, which ParseDataFileRow reads back
                            // as null, or as empty text for strings.
                            if (column.DataType == typeof(bool))
                            {
                                bool? db = row.GetValue<bool?>(column);
                                value = db.HasValue ? db.ToString() : string.Empty;
                                field_length = V4_BOOL_FIELD_LENGTH;
                            }
                            else if (column.DataType == typeof(int))
                            {
                                int? db = row.GetValue<int?>(column);
                                value = db.HasValue ? db.ToString() : string.Empty;
                                field_length = V4_INT_FIELD_LENGTH;
                            }
                            else if (column.DataType == typeof(decimal))
                            {
                                decimal? db = row.GetValue<decimal?>(column);
                                value = db.HasValue ? db.ToString() : string.Empty;
                                field_length = V4_DECIMAL_FIELD_LENGTH;
                            }
                            else if (column.DataType == typeof(DateTime))
                            {
                                DateTime? db = row.GetValue<DateTime?>(column);
                                value = db.HasValue ? db.Value.ToString(V4_DATE_FIELD_FORMAT) : string.Empty;
                                field_length = V4_DATE_FIELD_LENGTH;
                            }
                            else if (column.DataType == typeof(string))
                            {
                                value = row.GetValue<string>(column) ?? string.Empty;
                                field_length = column.MaxLength;
                            }
                            else
                            {
                                throw new NotSupportedException("Cannot write data of type \"" + column.DataType.ToString() + "\" to datafile");
                            }

                            // PadRight only lengthens; values are not cut to field_length here.
                            sw.Write(value.PadRight(field_length));
                        }

                        // Each line ends with the "\r\n" set in WriteVersion4Header.
                        sw.WriteLine();
                    }

                    sw.Flush();
                }
                else if (fixed_width)
                {
                    // This layout has no header. The columns array alone gives each field's source
                    // column, format and width, and Width must be set on every entry.
                    if (columns.Length == 0) throw new InvalidOperationException("Cannot save a datafile with 0 columns");

                    StreamWriter sw = new StreamWriter(ms, Encoding.Unicode);

                    foreach (DataRow row in table.Rows)
                    {
                        foreach (DataFileColumn column in columns)
                        {
                            // The implicit conversion turns the column into its Name, which is
                            // used here as the DataRow column name.
                            object fo = row[(string)column];
                            string fs;

                            // DateTime and decimal values use the column's Format string, and any
                            // other value uses ToString.
                            if (fo is DateTime) fs = ((DateTime)fo).ToString(column.Format);
                            else if (fo is decimal) fs = ((decimal)fo).ToString(column.Format);
                            else fs = fo.ToString();

                            // Values are padded or cut to exactly Width characters, so every line
                            // has the same length. For example, a width of 4 turns "ab" into "ab
                            // " and "abcdef" into "abcd".
                            if (fs.Length < column.Width.Value) fs = fs.PadRight(column.Width.Value);
                            else if (fs.Length > column.Width.Value) fs = fs.Substring(0, column.Width.Value);

                            sw.Write(fs);
                        }

                        sw.WriteLine();
                    }

                    sw.Flush();
                }
                else
                {
                    // The header names come from columns, and each line joins every item of the
                    // row in the table's column order.
                    if (columns.Length == 0) throw new InvalidOperationException("Cannot save a datafile with 0 columns");

                    StreamWriter sw = new StreamWriter(ms, Encoding.Unicode);

                    string strHeaders = string.Empty;

                    foreach (DataFileColumn column in columns)
                        strHeaders += (string)column + "|";

                    strHeaders = strHeaders.Substring(0, strHeaders.Length - 1);

                    sw.WriteLine(strHeaders);

                    foreach (DataRow row in table.Rows)
                    {
                        string l = "";

                        foreach (object o in row.ItemArray)
                            l += o.ToString() + "|";

                        l = l.Substring(0, l.Length - 1);

                        sw.WriteLine(l);
                    }

                    sw.Flush();
                }

                // Rewinds the stream so ReadBytes starts from the first written byte.
                ms.Position = 0;

                return ms.ReadBytes();
            }
        }
        /// <summary>
        /// Writes the XML header that ReadHeader parses: one column element per column, with its
        /// name, type, character length and, for dates, the format.
        /// </summary>
        private static void WriteVersion4Header(StreamWriter sw, IEnumerable columns)
        {
            sw.NewLine = "\r\n";    // the format's line end, which the reader expects on every platform

            XmlWriterSettings settings = new XmlWriterSettings();

            // Using "\r\n" for the XML line breaks lets ReadHeader count the header's bytes as
            // each line plus "\r\n".
            settings.NewLineChars = sw.NewLine;
            // Leaves sw open when the XmlWriter is disposed, so the caller can keep writing rows
            // to it.
            settings.CloseOutput = false;
            // Indenting puts each element on its own line, so the closing "</header>" sits alone
            // and unindented on the last line, which is the line ReadHeader stops at.
            settings.Indent = true;
            settings.OmitXmlDeclaration = false;

            using (XmlWriter xw = XmlWriter.Create(sw, settings))
            {
                xw.WriteStartDocument();

                xw.WriteStartElement("header");
                xw.WriteStartElement("columns");

                foreach (DataColumn column in columns)
                {
                    xw.WriteStartElement("column");

                    xw.WriteAttributeString("name", column.ColumnName);

                    if (column.DataType == typeof(bool))
                    {
                        xw.WriteAttributeString("type", "bool");
                        xw.WriteAttributeString("length", V4_BOOL_FIELD_LENGTH.ToString());
                    }
                    else if (column.DataType == typeof(int))
                    {
                        xw.WriteAttributeString("type", "int");

                        xw.WriteAttributeString("length", V4_INT_FIELD_LENGTH.ToString());
                    }
                    else if (column.DataType == typeof(decimal))
                    {
                        xw.WriteAttributeString("type", "decimal");
                        xw.WriteAttributeString("length", V4_DECIMAL_FIELD_LENGTH.ToString());
                    }
                    else if (column.DataType == typeof(DateTime))
                    {
                        xw.WriteAttributeString("type", "date");
                        xw.WriteAttributeString("format", V4_DATE_FIELD_FORMAT);
                        xw.WriteAttributeString("length", V4_DATE_FIELD_LENGTH.ToString());
                    }
                    else if (column.DataType == typeof(string))
                    {
                        xw.WriteAttributeString("type", "string");
                        // In GenerateFile, a MaxLength of -1 has already been replaced by the
                        // longest value's length before this header is written.
                        xw.WriteAttributeString("length", column.MaxLength.ToString());
                    }
                    else
                    {
                        throw new NotSupportedException("Cannot write data of type \"" + column.DataType.ToString() + "\" to datafile");
                    }

                    xw.WriteEndElement();
                }

                xw.WriteEndElement();
                xw.WriteEndDocument();

                xw.Close();
            }

            // Ends the "</header>" line with "\r\n" so data lines start on a fresh line;
            // ReadHeader counts these bytes as part of the header.
            sw.WriteLine();
        }

        /// <summary>
        /// Byte count of the "\r\n" line end in the file's encoding, set by ReadHeader and -1 until
        /// then. Select subtracts it so its line buffers leave out the line end.
        /// </summary>
        private long fileline_marker_byte_length = -1;

        private FilePath filepath;
        /// <summary>
        /// Cached result of the existence check; null means the file has not been checked yet.
        /// </summary>
        private bool? exists;
        /// <summary>
        /// Set once ReadHeader has finished, and public members check it so the header is parsed on
        /// first use.
        /// </summary>
        private bool fileheader_read;

        /// <summary>
        /// Columns in header order; StartPosition and Width are counted in characters, not bytes.
        /// </summary>
        private List<DataFileColumn> columns = new List<DataFileColumn>();

        /// <summary>
        /// ReadHeader replaces this with the file's own encoding.
        /// </summary>
        private Encoding encoding = Encoding.Unicode;

        private long fileheader_byte_length;
        /// <summary>
        /// Sums character widths while ReadHeader parses the columns, then holds the byte length of
        /// one full line including "\r\n".
        /// </summary>
        private long fileline_byte_length;

        /// <summary>
        /// Line count cached when the header is read and incremented by InsertRecord; lookups loop
        /// and search over this value rather than rereading the file length.
        /// </summary>
        private long file_line_count;

        public DataFile(FilePath filepath)
        {
            this.filepath = filepath;
        }

        public bool Exists
        {
            get
            {
                // Keeps the first answer; after the file is created or removed, call RefreshExists
                // or use UnCachedExists.
                if (filepath == null) throw new InvalidOperationException("Filepath not set");

                if (!exists.HasValue)
                    exists = filepath.Exists;

                return exists.Value;
            }
        }
        public bool UnCachedExists
        {
            get
            {
                if (filepath == null) throw new InvalidOperationException("Filepath not set");

                return filepath.Exists;
            }
        }
        /// <summary>
        /// Recomputed from the current file length on every call, unlike file_line_count. Example:
        /// a 922-byte UTF-16 file with a 202-byte header and 36-byte lines gives (922 - 202) / 36 =
        /// 20.
        /// </summary>
        public long NumRecords
        {
            get
            {
                if (!fileheader_read)
                    ReadHeader();

                return (filepath.Length - fileheader_byte_length) / fileline_byte_length;
            }
        }

        /// <summary>
        /// Returns at once when columns are already loaded, so the parsing below runs once per
        /// instance.
        /// </summary>
        public void ReadHeader()
        {
            if (!Exists) throw new IOException("File " + (string)filepath + " does not exist");

            if (columns.Count > 0) return;

            encoding = filepath.Encoding;
            // In UTF-16, "\r\n" is 4 bytes; in a single-byte encoding it is 2.
            fileline_marker_byte_length = encoding.GetByteCount("\r\n");
            // The byte order mark counts as part of the header so line offsets start after it; it
            // is 2 bytes in UTF-16.
            fileheader_byte_length = encoding.GetPreamble().Length;

            StringBuilder sb_xml = new StringBuilder();
            string xml_line;

            // Stops at the first line that is exactly "</header>". Running out of lines before
            // that line throws InvalidDataException.
            using (StreamReader sr = new StreamReader((string)filepath, encoding))
                while ((xml_line = sr.ReadLine()) != "</header>")
                {
                    if (xml_line == null) throw new InvalidDataException("File " + (string)filepath + " has no complete header");
                    sb_xml.Append(xml_line);
                    // Lines are rejoined with "\n" for the XML parser, while the byte count below
                    // adds "\r\n", because that is what the file holds.
                    sb_xml.Append("\n");

                    // Each header line costs its text plus the "\r\n" that ReadLine strips.
                    fileheader_byte_length += encoding.GetByteCount(xml_line + "\r\n");
                }

            // The stop line was not appended inside the loop, so the closing tag is added back to
            // complete the XML.
            sb_xml.Append("</header>");

            fileheader_byte_length += encoding.GetByteCount("</header>\r\n");

            XmlReaderSettings xml_read_settings = new XmlReaderSettings();

            xml_read_settings.IgnoreComments = true;
            xml_read_settings.IgnoreProcessingInstructions = true;
            xml_read_settings.IgnoreWhitespace = true;
            xml_read_settings.ValidationFlags = XmlSchemaValidationFlags.None;
            xml_read_settings.ValidationType = ValidationType.None;
            xml_read_settings.CloseInput = false;
            xml_read_settings.ConformanceLevel = ConformanceLevel.Document;

            using (XmlReader xr = XmlReader.Create(new StringReader(sb_xml.ToString()), xml_read_settings))
            {
                // Moves into columns; each ReadToFollowing then finds the next column element, and
                // the loop ends when no more are found.
                xr.ReadToDescendant("columns");

                while (xr.ReadToFollowing("column") && xr.LocalName == "column")
                {
                    // A column element with no attributes is skipped and adds no width.
                    if (xr.MoveToFirstAttribute())
                    {
                        DataFileColumn column = new DataFileColumn();

                        do
                        {
                            string attrib = xr.LocalName;
                            // Moves onto the attribute's text node so xr.Value gives its value;
                            // attribute names not handled in the switch are ignored.
                            xr.ReadAttributeValue();

                            switch (attrib)
                            {
                                case "name":
                                    // Names are upper-cased, so ColumnExists, return_fields and
                                    // DataFileRow lookups must use upper-case names.
                                    column.Name = xr.Value.ToUpper();
                                    break;

                                case "type":
                                    switch (xr.Value)
                                    {
                                        case "int":
                                            column.Type = typeof(int);
                                            break;
                                        case "decimal":
                                            column.Type = typeof(decimal);
                                            break;
                                        case "bool":
                                            column.Type = typeof(bool);
                                            break;
                                        case "date":
                                        // Both "date" and "DateTime" map to DateTime.
                                        case "DateTime":
                                            column.Type = typeof(DateTime);
                                            break;
                                        case "string":
                                            column.Type = typeof(string);
                                            break;
                                        default:
                                            throw new NotSupportedException("Cannot determine type of column " + column.Name);
                                    }

                                    break;

                                case "length":
                                    // The length is a count of characters; int.Parse throws on
                                    // text that is not a number.
                                    column.Width = int.Parse(xr.Value);
                                    break;

                                case "format":
                                    column.Format = xr.Value;
                                    break;
                            }
                        }
                        while (xr.MoveToNextAttribute());

                        // Columns sit back to back, so each starts where the earlier widths end;
                        // widths 11, 5 and 19 give start positions 0, 11 and 16. Width.Value
                        // throws when the element had no length attribute.
                        column.StartPosition = (int)fileline_byte_length;
                        fileline_byte_length += column.Width.Value;

                        columns.Add(column);
                    }
                }
            }

            // Adds 2 characters for "\r\n" and converts the line length to bytes. Example: widths
            // 11 and 5 give 18 characters, which is 36 bytes in UTF-16.
            fileline_byte_length = GetByteLengthByStringLength(encoding, (int)fileline_byte_length + 2);
            // The integer division drops any trailing partial line.
            file_line_count = (filepath.Length - fileheader_byte_length) / fileline_byte_length;

            fileheader_read = true;
        }
        public void RefreshExists()
        {
            exists = null;
        }
        /// <summary>
        /// Compares exactly, so column_name must be upper case to match a header name.
        /// </summary>
        public bool ColumnExists(string column_name)
        {
            if (!fileheader_read)
                ReadHeader();

            foreach (DataFileColumn column in columns)
                if (column.Name == column_name)
                    return true;

            return false;
        }

        /// <summary>
        /// Writes a version 4 header for the given columns and then loads it back, so rows can be
        /// inserted right away. It uses this instance's current encoding, which is UTF-16 unless a
        /// header was read before.
        /// </summary>
        public void WriteHeader(DataColumn[] columns)
        {
            // OpenOrCreate does not truncate, so on an existing file the header is written over
            // its opening bytes.
            using (var fs = new FileStream((string)filepath, FileMode.OpenOrCreate))
            {
                var sw = new StreamWriter(fs, encoding);

                WriteVersion4Header(sw, columns);

                sw.Flush();
            }

            // Refreshes the file state and the cached existence before ReadHeader, which throws if
            // Exists is false.
            filepath.Refresh();

            exists = filepath.Exists;

            ReadHeader();
        }

        /// <summary>
        /// Inserts new_row at the line that keeps the file ordered by the first column, comparing
        /// search_value against that column. new_row must hold a field for every column.
        /// </summary>
        public void InsertRecord<T>(T search_value, DataFileRow new_row)
        {
            if (!fileheader_read)
                ReadHeader();

            // Compare(search value, row value) is positive when the target lies after this row,
            // negative when it lies before, and zero on a match; FindFirstHitBinarySearch follows
            // that sign.
            BinarySearchComparison<DataFileRow> search_condition = row => Comparer<T>.Default.Compare(search_value, row[columns[0]].GetValue<T>());
            string[] search_fields = new string[] { columns[0].Name };

            using (FileStream fs = new FileStream((string)filepath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read))
            {
                byte[] search_line_data = GetSearchFieldDataArray(search_fields);

                long line_number = 0;

                if (file_line_count > 0)
                {
                    long? tmp = FindFirstHitBinarySearch(fs, search_condition, search_fields, ref search_line_data, false);

                    line_number = tmp.Value;
                }

                StringBuilder raw_line = new StringBuilder();

                foreach (DataFileColumn column in columns)
                {
                    string value;

                    if (column.Type == typeof(bool))
                    {
                        bool? tmp = new_row[column].GetValue<bool?>();
                        value = tmp.HasValue ? tmp.ToString() : string.Empty;
                    }
                    else if (column.Type == typeof(int))
                    {
                        int? tmp = new_row[column].GetValue<int?>();
                        value = tmp.HasValue ? tmp.ToString() : string.Empty;
                    }
                    else if (column.Type == typeof(decimal))
                    {
                        decimal? tmp = new_row[column].GetValue<decimal?>();
                        value = tmp.HasValue ? tmp.ToString() : string.Empty;
                    }
                    else if (column.Type == typeof(DateTime))
                    {
                        DateTime? tmp = new_row[column].GetValue<DateTime?>();
                        value = tmp.HasValue ? tmp.Value.ToString(V4_DATE_FIELD_FORMAT) : string.Empty;
                    }
                    else if (column.Type == typeof(string))
                    {
                        value = new_row[column].GetValue<string>() ?? string.Empty;
                    }
                    else
                    {
                        throw new NotSupportedException("Cannot write data of type \"" + column.Type.ToString() + "\" to datafile");
                    }

                    if (!column.Width.HasValue)
                        throw new InvalidOperationException("Cannot insert record for column with no width set");

                    // Each value is padded to its column width in characters. A value longer than
                    // its width makes the line longer than fileline_byte_length, and
                    // InsertDataAtOffset then throws.
                    raw_line.Append(value.PadRight(column.Width.Value));
                }

                raw_line.Append("\r\n");

                // The search buffer is reused to hold the encoded new line.
                search_line_data = encoding.GetBytes(raw_line.ToString());

                InsertDataAtOffset(fs, line_number, search_line_data);
            }

            // Keeps the cached count in step with the file without rereading the header.
            file_line_count++;

            filepath.Refresh();
        }

        public DataFileTable Select()
        {
            return this.Select(null, RETURN_ALL_ROWS);
        }
        public DataFileTable Select(string[] return_fields)
        {
            return this.Select(return_fields, RETURN_ALL_ROWS, null);
        }

        public DataFileTable Select(Predicate<DataFileRow> where_condition)
        {
            return this.Select(null, where_condition);
        }
        public DataFileTable Select(Predicate<DataFileRow> where_condition, int? top)
        {
            return this.Select(null, where_condition, top);
        }
        public DataFileTable Select(string[] return_fields, Predicate<DataFileRow> where_condition)
        {
            return this.Select(return_fields, where_condition, null);
        }
        /// <summary>
        /// Scans every line in file order, keeps rows passing where_condition, and stops once top
        /// rows have been kept.
        /// </summary>
        public DataFileTable Select(string[] return_fields, Predicate<DataFileRow> where_condition, int? top)
        {
            if (!fileheader_read)
                ReadHeader();

            // Returns an empty table without opening the file when there are no lines.
            if (file_line_count <= 0)
                return new DataFileTable();

            using (FileStream fs = new FileStream((string)filepath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                List<DataFileRow> rows = (top.HasValue) ? new List<DataFileRow>(top.Value) : new List<DataFileRow>();

                // The buffer leaves out the line end bytes, since no field reaches into them.
                byte[] line_data = new byte[fileline_byte_length - fileline_marker_byte_length];

                for (int i = 0; i < file_line_count; i++)
                {
                    ReadDataAtOffset(fs, i, ref line_data);

                    DataFileRow row = ParseDataFileRow(return_fields, line_data);

                    if (where_condition(row)) rows.Add(row);

                    if (top.HasValue && rows.Count >= top) break;
                }

                return new DataFileTable(rows.ToArray());
            }
        }

        public U[] Select<T, U>(T search_value, string return_field) where T : IComparable
        {
            return Select<T, U>(search_value, return_field, null);
        }
        /// <summary>
        /// return_field must be given in upper case, because the row fields are keyed by the
        /// upper-cased header names.
        /// </summary>
        public U[] Select<T, U>(T search_value, string return_field, int? top) where T : IComparable
        {
            DataFileTable result = Select<T>(search_value, new string[] { return_field }, RETURN_ALL_ROWS, top);

            U[] items = new U[result.Rows.Length];

            for (int i = 0; i < result.Rows.Length; i++)
                items[i] = result.Rows[i][return_field].GetValue<U>();

            return items;
        }

        #region Find & Select
        
        public DataFileTable Select<T>(T search_value) where T : IComparable
        {
            return this.Select(search_value, null, RETURN_ALL_ROWS);
        }
        public DataFileTable Select<T>(T search_value, int? top) where T : IComparable
        {
            return this.Select(search_value, null, RETURN_ALL_ROWS, top);
        }
        public DataFileTable Select<T>(T search_value, Predicate<DataFileRow> where_condition) where T : IComparable
        {
            return this.Select(search_value, null, where_condition);
        }
        public DataFileTable Select<T>(T search_value, Predicate<DataFileRow> where_condition, int? top) where T : IComparable
        {
            return this.Select(search_value, null, where_condition, top);
        }
        public DataFileTable Select<T>(T search_value, string[] return_fields) where T : IComparable
        {
            return this.Select(search_value, return_fields, RETURN_ALL_ROWS);
        }
        public DataFileTable Select<T>(T search_value, string[] return_fields, int? top) where T : IComparable
        {
            return this.Select(search_value, return_fields, RETURN_ALL_ROWS, top);
        }
        public DataFileTable Select<T>(T search_value, string[] return_fields, Predicate<DataFileRow> where_condition) where T : IComparable
        {
            return this.Select(search_value, return_fields, where_condition, null);
        }
        /// <summary>
        /// Searches on the first column, the key the lines are expected to be sorted by.
        /// </summary>
        public DataFileTable Select<T>(T search_value, string[] return_fields, Predicate<DataFileRow> where_condition, int? top) where T : IComparable
        {
            if (!fileheader_read)
                ReadHeader();

            BinarySearchComparison<DataFileRow> search_condition = row => Comparer<T>.Default.Compare(search_value, row[columns[0]].GetValue<T>());

            return Select(search_condition, new string[] { columns[0].Name }, return_fields, where_condition, top);
        }
        /// <summary>
        /// Finds the run of lines whose search fields compare equal: it walks back from the binary
        /// search hit to the start of the run, then forward to its end. search_fields must name the
        /// leading columns, because the search buffer covers only their widths.
        /// </summary>
        public DataFileTable Select(BinarySearchComparison<DataFileRow> search_condition, string[] search_fields, string[] return_fields, Predicate<DataFileRow> where_condition, int? top)
        {
            if (!fileheader_read)
                ReadHeader();

            if (file_line_count <= 0)
                return new DataFileTable();

            using (FileStream fs = new FileStream((string)filepath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                List<DataFileRow> rows = (top.HasValue) ? new List<DataFileRow>(top.Value) : new List<DataFileRow>();

                byte[] search_line_data = GetSearchFieldDataArray(search_fields);

                // Adds the search fields to a non-null field list so search_condition can read
                // them from each parsed row; a null list stays null and decodes every field.
                return_fields = (return_fields == null) ? null : ArrayEx.MergeUnique(search_fields, return_fields);
                byte[] line_data = new byte[fileline_byte_length - fileline_marker_byte_length];

                long line_number = 0;

                long? first_pos = FindFirstHitBinarySearch(fs, search_condition, search_fields, ref search_line_data, true);

                // Without an exact match the result is empty.
                if (!first_pos.HasValue) return new DataFileTable();

                line_number = first_pos.Value;

                do
                {
                    ReadDataAtOffset(fs, line_number, ref search_line_data);

                    DataFileRow row = ParseDataFileRow(search_fields, search_line_data);

                    int compval = search_condition(row);

                    if (compval == 0) line_number--;
                    else { line_number++; break; }
                }
                while (line_number >= 0);

                if (line_number < 0) line_number = 0;

                // Reads whole lines forward while the key matches. where_condition only filters,
                // so rows failing it don't end the run, and top counts only the rows kept.
                while (line_number < file_line_count)
                {
                    ReadDataAtOffset(fs, line_number, ref line_data);

                    DataFileRow row = ParseDataFileRow(return_fields, line_data);

                    int compval = search_condition(row);

                    if (compval != 0) break;

                    if (where_condition(row)) rows.Add(row);

                    line_number++;

                    if (top.HasValue && rows.Count >= top) break;
                }

                return new DataFileTable(rows.ToArray());
            }
        }

        /// <summary>
        /// Sizes the buffer from the widths of the first search_fields.Length columns converted to
        /// bytes; only the count of names matters, not the names. For example, one width-11 field
        /// gives 22 bytes in UTF-16.
        /// </summary>
        private byte[] GetSearchFieldDataArray(string[] search_fields)
        {
            int search_field_lengths = 0;

            for (int i = 0; i < search_fields.Length; i++)
                search_field_lengths += columns[i].Width.Value;

            byte[] search_line_data = new byte[this.GetByteLengthByStringLength(encoding, search_field_lengths)];

            return search_line_data;
        }
        private long? FindFirstHitBinarySearch(FileStream fs, BinarySearchComparison<DataFileRow> search_condition, string[] search_fields, ref byte[] search_line_data, bool must_be_exact)
        {
            long first_position = 0;
            long last_position = file_line_count - 1;
            long test_position;

            do
            {
                // Midpoint, written as half the difference plus the lower bound.
                test_position = (last_position - first_position) / 2 + first_position;

                ReadDataAtOffset(fs, test_position, ref search_line_data);

                DataFileRow tf_row = ParseDataFileRow(search_fields, search_line_data);

                int compval = search_condition(tf_row);

                if (compval > 0)
                    first_position = test_position + 1;
                else if (compval < 0)
                    last_position = test_position - 1;
                else
                    return test_position;
            }
            while (first_position <= last_position);

            if (must_be_exact) return null;
            else return first_position;
        }

        /// <summary>
        /// Seeks to the start of the line and fills line_data from there, so a shorter buffer reads
        /// only the leading fields.
        /// </summary>
        private void ReadDataAtOffset(FileStream fs, long line_number, ref byte[] line_data)
        {
            fs.Position = line_number * fileline_byte_length + fileheader_byte_length;

            fs.Read(line_data, 0, line_data.Length);
        }

        private void InsertDataAtOffset(FileStream fsw, long line_number, byte[] line_data)
        {
            // Only a complete encoded line, "\r\n" included, may be written, so the fixed line
            // size holds for every later offset.
            if (line_data.Length != fileline_byte_length)
                throw new InvalidOperationException("Invalid line length");

            // Inserting before the end shifts the lines from line_number onward down by one;
            // appending at file_line_count needs no shift.
            if (line_number < file_line_count)
                InsertGapInFile(fsw, line_number);

            fsw.Position = line_number * fileline_byte_length + fileheader_byte_length;

            fsw.Write(line_data, 0, line_data.Length);
        }

        private void InsertGapInFile(FileStream fsw, long gap_line_number)
        {
            long line_count = file_line_count - gap_line_number;

            fsw.SetLength(fileheader_byte_length + (file_line_count * fileline_byte_length) + fileline_byte_length);

            // A second stream reads while fsw writes; FileShare.ReadWrite is needed because fsw
            // already holds the file open for reading and writing.
            using (FileStream fsf = new FileStream((string)filepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] buffered_line = new byte[fileline_byte_length];
                byte[] line_in = new byte[fileline_byte_length];

                fsf.Seek(fileheader_byte_length + (gap_line_number * fileline_byte_length), SeekOrigin.Begin);
                // The writer starts one line after the reader, so each write lands on a line the
                // reader has already taken in.
                fsw.Seek(fsf.Position + fileline_byte_length, SeekOrigin.Begin);

                fsf.Read(line_in, 0, (int)fileline_byte_length);

                for (long i = 0; i < line_count; i++)
                {
                    line_in.CopyTo(buffered_line, 0);

                    // On the last pass this reads from the newly added line at the end, whose
                    // bytes are never used.
                    fsf.Read(line_in, 0, (int)fileline_byte_length);

                    fsw.Write(buffered_line, 0, (int)fileline_byte_length);
                }

                // Flushes the shifted lines before the caller writes the new line into the gap.
                fsw.Flush();
            }
        }

        #endregion

        /// <summary>
        /// Decodes the requested columns of one line buffer into fields keyed by column name.
        /// Columns not requested are left out of the row.
        /// </summary>
        private DataFileRow ParseDataFileRow(string[] return_fields, byte[] line_data)
        {
            Dictionary<string, DataFileField> row = new Dictionary<string, DataFileField>();

            foreach (DataFileColumn column in columns)
            {
                if (return_fields == null || ArrayEx.Exists(return_fields, column.Name))
                {
                    char[] chars = new char[column.Width.Value];

                    // Converts the column's character start and width into a byte offset and
                    // count, then decodes only that slice.
                    encoding.GetDecoder().GetChars(line_data, GetByteLengthByStringLength(encoding, column.StartPosition.Value), GetByteLengthByStringLength(encoding, column.Width.Value), chars, 0);

                    string str = new string(chars);

                    // Trims padding spaces, so an all-space field becomes empty.
                    if (!string.IsNullOrEmpty(str)) str = str.Trim();

                    if (string.IsNullOrEmpty(str))
                    {
                        // Empty fields become string.Empty for strings and null for every other
                        // type, so null numbers, bools and dates come back from blank fields.
                        row.Add(column.Name, new DataFileField(column.Name, column.Type, (column.Type == typeof(string)) ? string.Empty : null));
                        continue;
                    }

                    if (column.Type == typeof(bool))
                    {
                        row.Add(column.Name, new DataFileField(column.Name, column.Type, (!string.IsNullOrEmpty(str)) ? (bool?)bool.Parse(str) : null));
                    }
                    else if (column.Type == typeof(int))
                    {
                        row.Add(column.Name, new DataFileField(column.Name, column.Type, (!string.IsNullOrEmpty(str)) ? (int?)int.Parse(str) : null));
                    }
                    else if (column.Type == typeof(decimal))
                    {
                        row.Add(column.Name, new DataFileField(column.Name, column.Type, (!string.IsNullOrEmpty(str)) ? (decimal?)decimal.Parse(str) : null));
                    }
                    else if (column.Type == typeof(DateTime))
                    {
                        // Dates are parsed with the header's format attribute; new
                        // DateTimeFormatInfo() supplies format data that does not depend on the
                        // current culture.
                        row.Add(column.Name, new DataFileField(column.Name, column.Type, (!string.IsNullOrEmpty(str)) ? (DateTime?)DateTime.ParseExact(str, column.Format, new DateTimeFormatInfo()) : null));
                    }
                    else if (column.Type == typeof(string))
                    {
                        row.Add(column.Name, new DataFileField(column.Name, column.Type, str));
                    }
                    else
                    {
                        throw new NotSupportedException("Cannot read data of type \"" + column.Type.ToString() + "\" from datafile");
                    }
                }
            }

            return new DataFileRow(row);
        }

        /// <summary>
        /// Returns the byte length of a run of 'a' characters, so every character counts at the
        /// byte size of 'a': 2 in UTF-16 and 1 in UTF-8.
        /// </summary>
        private int GetByteLengthByStringLength(Encoding encoding, int string_length)
        {
            return encoding.GetByteCount(new string('a', string_length));
        }
    }

    /// <summary>
    /// Compares a fixed search target against the given row: positive when the target sorts after
    /// the row, negative when before, zero on a match.
    /// </summary>
    public delegate int BinarySearchComparison<T>(T row);

    /// <summary>
    /// Column layout read from a header or given for the fixed-width layout; StartPosition and
    /// Width are character counts.
    /// </summary>
    public class DataFileColumn
    {
        public string Name;
        public Type Type;
        public int? StartPosition;
        public int? Width;
        public string Format;

        /// <summary>
        /// Sets MaxLength only when max_length is given and keeps the DataColumn default otherwise.
        /// </summary>
        public static DataColumn GenerateDataColumn(string column_name, Type type, int? max_length)
        {
            DataColumn dc = new DataColumn(column_name, type);

            if (max_length.HasValue) dc.MaxLength = max_length.Value;

            return dc;
        }

        public DataFileColumn()
        { }
        /// <summary>
        /// Columns built with this constructor are typed as strings.
        /// </summary>
        public DataFileColumn(string name, int? width, string format)
        {
            this.Name = name;
            this.Type = typeof(string);
            this.Width = width;
            this.Format = format;
        }

        /// <summary>
        /// Lets a column stand in for its name wherever a string is expected, as in GenerateFile's
        /// header and DataRow lookups.
        /// </summary>
        public static implicit operator string(DataFileColumn column)
        {
            return column.Name;
        }
    }
    /// <summary>
    /// One decoded value with its column name and type; Value is null for a blank field that is not
    /// a string.
    /// </summary>
    public class DataFileField
    {
        public readonly string Name;
        public readonly Type Type;
        public readonly object Value;

        public DataFileField(string name, Type type, object value)
        {
            this.Name = name;
            this.Type = type;
            this.Value = value;
        }

        public T GetValue<T>()
        {
            return ConvertEx.ChangeType<T>(this.Value);
        }
    }
    /// <summary>
    /// A decoded line holding only the fields requested when it was parsed.
    /// </summary>
    public class DataFileRow
    {
        public readonly IDictionary<string, DataFileField> Fields;
        public DataFileField this[string field_name]
        {
            get
            {
                // Throws KeyNotFoundException for a missing name, including a name that differs in
                // case from the upper-cased header names.
                return Fields[field_name];
            }
        }

        public DataFileRow(IDictionary<string, DataFileField> fields)
        {
            this.Fields = fields;
        }
    }
}
