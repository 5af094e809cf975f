/*
 * Builds an untyped DataSet with the two tables CalculatedField and CalculatedFieldListValues,
 * which callers look up by these names. Each column takes its type from its default value, so a
 * row added with no values starts with empty strings, false, true, 0 or Guid.Empty instead of
 * DBNull.
 */
using System;
using System.Data;

namespace Erp.BO
{
    /// <summary>
    /// The caller's side of the CalculatedField tableset: a DataSet with one table for each of its tables
    /// and one column for each data field of their rows, defaulting as a new row does.
    /// </summary>
    public class CalculatedFieldDataSet : DataSet
    {
        public CalculatedFieldDataSet()
        {
            DataSetName = "CalculatedFieldDataSet";

            DataTable calculatedField = Tables.Add("CalculatedField");
            AddColumn(calculatedField, "Alias", string.Empty);
            AddColumn(calculatedField, "AttrClassID", string.Empty);
            AddColumn(calculatedField, "Company", string.Empty);
            AddColumn(calculatedField, "DataType", string.Empty);
            AddColumn(calculatedField, "DBFieldName", string.Empty);
            AddColumn(calculatedField, "DBSchemaName", string.Empty);
            AddColumn(calculatedField, "DBTableName", string.Empty);
            AddColumn(calculatedField, "Description", string.Empty);
            AddColumn(calculatedField, "FieldFormat", string.Empty);
            AddColumn(calculatedField, "FieldLabel", string.Empty);
            AddColumn(calculatedField, "FieldName", string.Empty);
            AddColumn(calculatedField, "FinalExpressionUOM", string.Empty);
            AddColumn(calculatedField, "Formula", string.Empty);
            AddColumn(calculatedField, "FullExpression", string.Empty);
            AddColumn(calculatedField, "IsCalculated", false);
            AddColumn(calculatedField, "IsFinalExpression", false);
            // IsViewable is the only column that starts true.
            AddColumn(calculatedField, "IsViewable", true);
            // Seq becomes an Int32 column from its int default 0.
            AddColumn(calculatedField, "Seq", 0);
            AddColumn(calculatedField, "TableID", string.Empty);
            AddColumn(calculatedField, "SysRowID", Guid.Empty);
            AddColumn(calculatedField, "RowMod", string.Empty);

            // The list-value table has no Seq, Formula or flag columns; its rows carry Company,
            // TableID and FieldName beside their own Code.
            DataTable listValues = Tables.Add("CalculatedFieldListValues");
            AddColumn(listValues, "AttrClassID", string.Empty);
            AddColumn(listValues, "AttributeID", string.Empty);
            AddColumn(listValues, "Code", string.Empty);
            AddColumn(listValues, "Company", string.Empty);
            AddColumn(listValues, "DBFieldName", string.Empty);
            AddColumn(listValues, "DBSchemaName", string.Empty);
            AddColumn(listValues, "DBTableName", string.Empty);
            AddColumn(listValues, "Description", string.Empty);
            AddColumn(listValues, "FieldName", string.Empty);
            AddColumn(listValues, "TableID", string.Empty);
            AddColumn(listValues, "SysRowID", Guid.Empty);
            AddColumn(listValues, "RowMod", string.Empty);
        }

        /// <summary>
        /// The column type is defaultValue's runtime type, so string.Empty makes a String column
        /// and 0 an Int32 one; a null default would throw here, since GetType is called on it.
        /// DefaultValue is set on the column that Columns.Add returns.
        /// </summary>
        private static void AddColumn(DataTable table, string name, object defaultValue)
        {
            table.Columns.Add(name, defaultValue.GetType()).DefaultValue = defaultValue;
        }
    }
}
