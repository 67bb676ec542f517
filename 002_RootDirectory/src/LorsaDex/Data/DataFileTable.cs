/*
 * Holds an array of DataFileRow objects and offers in-place sorting by one or two fields,
 * conversion to an ADO.NET DataTable, and queries that collect distinct values or values from
 * matching rows. Each operation reads fields by name through the row indexer, so every row must
 * contain each field name passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace LorsaDex.Data
{
    public class DataFileTable
    {
        public readonly DataFileRow[] Rows;

        #region class DataFileTable()
        public DataFileTable()
        {
            // Initialize row object references
            this.Rows = new DataFileRow[0];
        }
        /// <summary>
        /// Stores the given array reference as is, so SortBy's reordering and any later changes to
        /// that array are shared with the caller.
        /// </summary>
        public DataFileTable(DataFileRow[] rows)
        {
            this.Rows = rows;
        }
        #endregion

        #region property DataFileRow this[int index]()
        public DataFileRow this[int index]
        {
            get { return this.Rows[index]; }
        }
        #endregion

        #region method SortBy()
        public void SortBy(string field_name)
        {
            SortBy(field_name, null);
        }
        public void SortBy(string field_1_name, string field_2_name)
        {
            // Array.Sort is not stable, so rows equal on both fields can end up in any order;
            // Comparer<object>.Default compares through IComparable and places null before any
            // value.
            Array.Sort(Rows, delegate(DataFileRow a, DataFileRow b)
                {
                    int compare = Comparer<object>.Default.Compare(a[field_1_name].Value, b[field_1_name].Value);
                    if (compare == 0 && !string.IsNullOrEmpty(field_2_name))
                        compare = Comparer<object>.Default.Compare(a[field_2_name].Value, b[field_2_name].Value);
                    return compare;
                });
        }
        #endregion

        #region method ToDataTable()
        public DataTable ToDataTable()
        {
            DataTable dt = new DataTable();
            // Columns come from the first row's fields, so with no rows the table has no columns,
            // and a later row with a field name the first row lacks makes the DataRow indexer
            // throw.
            if (this.Rows.Length == 0)
                return dt;

            // Create columns
            foreach (DataFileField field in this.Rows[0].Fields.Values)
                dt.Columns.Add(field.Name, field.Type);

            // Create rows
            foreach (DataFileRow row_in in this.Rows)
            {
                DataRow row_out = dt.NewRow();
                // A null Value is stored as DBNull, which DataTable uses for an empty cell.
                foreach (DataFileField field_in in row_in.Fields.Values)
                    row_out[field_in.Name] = field_in.Value ?? DBNull.Value;
                dt.Rows.Add(row_out);
            }

            return dt;
        }
        #endregion

        #region method DistintValues()
        /// <summary>
        /// Keeps values in order of first appearance; the List.Contains check makes the scan
        /// quadratic in the row count.
        /// </summary>
        public T[] DistintValues<T>(string field_name)
        {
            List<T> dvs = new List<T>(this.Rows.Length);
            foreach (DataFileRow row in this.Rows)
            {
                T value = row[field_name].GetValue<T>();
                if (!dvs.Contains(value))
                    dvs.Add(value);
            }
            return dvs.ToArray();
        }
        #endregion

        #region method Select()
        public U[] Select<T, U>(string search_field_name, T search_value, string return_field_name)
        {
            List<U> values = new List<U>(this.Rows.Length);
            foreach (DataFileRow row in this.Rows)
            {
                // Only rows whose search field matches search_value by Misc.NullSafeEquals
                // contribute their return field, in row order.
                if (Misc.NullSafeEquals<T>(row[search_field_name].GetValue<T>(), search_value))
                    values.Add(row[return_field_name].GetValue<U>());
            }
            return values.ToArray();
        }
        #endregion
    }
}
