using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using LorsaDex.IO;

namespace LorsaDex.Data
{
    /// <summary>
    ///     Simple delimited text file that contains an actual column header row
    /// 
    ///     Uses hashtables as a means of storing rows
    ///     Each column and value pair is stored since it is possible for
    ///     the user to specify columns in any order
    /// </summary>
    public class SimpleDataFile
    {
        #region Data
        /// <summary>
        ///     Names of the columns, in file order
        /// </summary>
        private readonly List<string> columns = new List<string>();
        /// <summary>
        ///     Rows contained in the file
        /// </summary>
        private readonly List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
        /// <summary>
        ///     Delimiter to split columns by
        /// </summary>
        private static readonly char[] DELIMITER = { '|' };
        /// <summary>
        /// The parameterless constructor leaves this unset, but the argument-free ReadFile and
        /// WriteFile both rely on it.
        /// </summary>
        private FilePath filepath;
        #endregion

        #region Constructor
        public SimpleDataFile() { }

        /// <param name="filepath">The location of the file.  If the file doesn't exist, it will be created when WriteFile() is called</param>
        public SimpleDataFile(FilePath filepath) { this.filepath = filepath; }
        #endregion

        /// <summary>
        /// Returns the stored dictionary itself, so edits change the row.
        /// </summary>
        public Dictionary<string, string> this[int index] { get { return rows[index]; } }

        public int Count { get { return rows.Count; } }

        /// <summary>
        /// The array is new, but its dictionaries are the stored rows.
        /// </summary>
        public Dictionary<string, string>[] Rows { get { return rows.ToArray(); } }

        #region Table Structure
        public bool ColumnExists(string column_name) { return ((ICollection<string>)columns).Exists(column_name); }

        public void AddColumn(string column_name, string default_value)
        {
            if (ColumnExists(column_name))
                throw new ApplicationException("Cannot add column, as it already exists");

            columns.Add(column_name);
            // Back-fills existing rows so that every row holds a key for every column. The lookups
            // and WriteFile index by column name directly.
            foreach (var row in rows)
                row.Add(column_name, default_value);
        }
        #endregion

        #region Data Methods
        /// <summary>
        ///     Searches for the specified Where Column, returning the value specified by the Return Field
        /// </summary>
        /// <param name="where_column">The column to look at to find the specified string</param>
        /// <param name="where_value">The value that satisfies this fields requirement</param>
        /// <param name="return_field">The value to return if this returns true</param>
        /// <returns>First matching value where Where Column[Row] equals string</returns>
        public string GetFieldValue(string where_column, string where_value, string return_field)
        {
            // Returns null when no row matches. A where_column or return_field that is not a key
            // throws KeyNotFoundException once rows exist.
            return (from row in rows
                    where row[where_column] == where_value
                    select row[return_field]).FirstOrDefault();
        }

        /// <summary>
        ///     Searches for each field where Where Column[Row] equals string
        ///     then changes the value of Set Column
        /// </summary>
        /// <param name="where_column">The column to look at to find the specified string</param>
        /// <param name="where_value">The value that satisfies this fields requirement</param>
        /// <param name="set_field">The column to change if the search is true</param>
        /// <param name="value">The value to set the found field to</param>
        public int SetFieldValue(string where_column, string where_value, string set_field, string value)
        {
            int count = 0;
            // Updates every matching row, not just the first, and returns how many changed.
            foreach (var row in rows)
                if (row[where_column] == where_value)
                {
                    row[set_field] = value;
                    count += 1;
                }

            return count;
        }
        #endregion

        #region Row modifiers
        public void AddRow(Dictionary<string, string> fields)
        {
            if (!ArrayEx.Equals<string>((ICollection<string>)columns, (ICollection<string>)fields.Keys))
                throw new ApplicationException("Columns in fieldset do not match table");

            // The caller's dictionary is stored as-is, so later changes to it show up in the
            // table.
            rows.Add(fields);
        }
        #endregion

        #region FileIO
        public void ReadFile()
        {
            // A missing file leaves the current columns and rows as they were.
            if (filepath.Exists)
                using (var sr = new StreamReader(filepath))
                    ReadFile(sr);
        }

        public void ReadFile(TextReader tr)
        {
            // Clearing first makes a reread replace the data rather than append to it.
            columns.Clear();
            rows.Clear();

            // The first line is always the header. Empty input makes ReadLine return null, and the
            // Split then throws.
            foreach (var col in tr.ReadLine().Split(DELIMITER))
                columns.Add(col);

            string line;
            while ((line = tr.ReadLine()) != null)
            {
                var rowdata = new Dictionary<string, string>();
                var fields = line.Split(DELIMITER);
                // A bad row stops the read, leaving the columns and any rows read before it in
                // place.
                if (fields.Length != columns.Count)
                    throw new ApplicationException("Data file " + filepath.Name + " is corrupt");

                for (int i = 0; i < columns.Count; i++)
                    rowdata.Add(columns[i], fields[i]);

                rows.Add(rowdata);
            }
        }

        public void WriteFile()
        {
            using (var sw = new StreamWriter(filepath))
            {
                foreach (var col in columns)
                {
                    sw.Write(col);
                    if (!columns.IsLast(col))
                        sw.Write(DELIMITER[0]);
                }
                sw.WriteLine();

                foreach (var row in rows)
                {
                    foreach (var col in columns)
                    {
                        // Values are written unquoted, so one holding '|' or a line break reads
                        // back with the wrong field count.
                        sw.Write(row[col]);
                        if (!columns.IsLast(col))
                            sw.Write(DELIMITER[0]);
                    }
                    sw.WriteLine();
                }
            }
        }
        #endregion
    }
}
