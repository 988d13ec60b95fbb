using System;
using System.Collections;
using System.Data;
using System.Reflection;

namespace ELDATRA.DC.INV.CL.Common
{
    /// <summary>
    /// Turns entity records into rows of a typed table.
    /// </summary>
    public static class EntityConvert
    {
        /// <summary>
        /// Makes a table of tableType with one row per record of data; each column takes the
        /// record's member of the same name. No records give an empty table.
        /// </summary>
        public static DataTable ToDat(object data, Type tableType)
        {
            DataTable table = (DataTable)Activator.CreateInstance(tableType);
            IEnumerable records = data as IEnumerable;
            if (records == null)
            {
                return table;
            }
            foreach (object record in records)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    object value = MemberValue(record, column.ColumnName);
                    row[column] = value ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        private static object MemberValue(object record, string name)
        {
            PropertyInfo property = record.GetType().GetProperty(name);
            return property != null ? property.GetValue(record, null) : null;
        }
    }
}
