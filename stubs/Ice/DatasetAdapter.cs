// Stand-in for the ERP framework (not the original): the bridge between a caller's DataSet and a tableset,
// matching DataTable to table by name and column to row property by name.
using System;
using System.Data;

namespace Ice
{
    public static class DatasetAdapter
    {
        // Fills each table of the tableset from the DataTable of the same name; with skipExisting,
        // a DataRow whose key the table already holds is left out.
        public static void Copy(DataSet source, IceTableset target, bool skipExisting)
        {
            foreach (IIceTable table in target.Tables)
            {
                DataTable dataTable = source.Tables[table.TableName];
                if (dataTable == null) continue;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    if (skipExisting && table.DataRowExistsInTable(table, dataRow)) continue;
                    IceRow row = table.NewRow();
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        var property = row.GetType().GetProperty(column.ColumnName);
                        if (property != null && property.CanWrite && dataRow[column] != DBNull.Value)
                            property.SetValue(row, dataRow[column]);
                    }
                    table.Add(row);
                }
            }
        }

        // Puts the tableset's rows into the DataTables of the same name, in place of what they held.
        public static void Copy(IceTableset source, DataSet target)
        {
            foreach (IIceTable table in source.Tables)
            {
                DataTable dataTable = target.Tables[table.TableName];
                if (dataTable == null) continue;
                dataTable.Clear();
                foreach (IceRow row in table)
                {
                    DataRow dataRow = dataTable.NewRow();
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        var property = row.GetType().GetProperty(column.ColumnName);
                        if (property != null) dataRow[column] = property.GetValue(row) ?? DBNull.Value;
                    }
                    dataTable.Rows.Add(dataRow);
                }
                dataTable.AcceptChanges();
            }
        }
    }
}
