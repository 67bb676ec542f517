/*
 * Reads a typed value from a DataRow cell.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LorsaDex.Data
{
    public class GridHelpers
    {
        /// <summary>
        /// DBNull yields default(T). Otherwise this is an unboxing cast, so T must match the stored
        /// type exactly or the cast throws.
        /// </summary>
        public static T GetValue<T>(DataRow row, DataColumn col)
        {
            if (row[col.ColumnName] == DBNull.Value)
                return default(T);
            return (T) row[col.ColumnName];
        }
    }
}
