/*
 * Writes a DataTable out as CSV or XML. The CSV writer overwrites the target file. It writes one
 * header line of column names, then one line per row in column order. Every field is wrapped in
 * double quotes, with inner quotes doubled.
 */
using System;
using System.Data;
using System.IO;

using LorsaDex.IO;

namespace LorsaDex.Data
{
    public class Exporter
    {
        #region Write to CSV
        public static void WriteToCSVFile(DataTable table, FilePath file)
        {
            using (var sw = new StreamWriter(file, false))
            {
                // Despite its name, this flag only suppresses the comma before the first header
                // field.
                bool with_col_header = true;
                foreach (DataColumn col in table.Columns)
                {
                    if (with_col_header)
                        with_col_header = false;
                    else
                        sw.Write(",");
                    sw.Write('"');
                    sw.Write(col.ColumnName.Replace("\"", "\"\""));
                    sw.Write('"');
                }

                sw.WriteLine();

                foreach (DataRow row in table.Rows)
                {
                    bool first_col = true;
                    foreach (DataColumn col in table.Columns)
                    {
                        if (first_col)
                            first_col = false;
                        else
                            sw.Write(",");

                        sw.Write('"');
                        // Doubling quotes keeps a value containing quotes as a single field. A
                        // DBNull cell prints as an empty quoted field.
                        sw.Write(row[col].ToString().Replace("\"", "\"\""));
                        sw.Write('"');
                    }

                    sw.WriteLine();
                }
            }
        }
        #endregion

        #region Write to XML
        [Obsolete("This method has never been tested, use with caution")]
        public static void WriteToXMLFile(DataTable table, FilePath file)
        {
            // Output format and schema handling are those of DataTable.WriteXml.
            table.WriteXml(file);
        }

        [Obsolete("This method has never been tested, use with caution")]
        public static string WriteToXMLString(DataTable table)
        {
            using (var sw = new StringWriter())
            {
                table.WriteXml(sw);
                return sw.ToString();
            }
        }
        #endregion
    }
}
