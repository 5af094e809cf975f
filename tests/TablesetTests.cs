/*
 * Tests for the tableset row types: a binary round trip through a memory stream, the bitmask
 * recording which properties were set, the key delegates, case-insensitive key matching of a plain
 * DataRow against table rows, and the relation from fields to their list values. Each test builds
 * its own rows and tableset, so no state is shared between tests.
 */
using System;
using System.Data;
using System.IO;
using Erp.BO;
using Erp.Tablesets;
using Xunit;

namespace CalculatedField.Tests
{
    public class TablesetTests
    {
        [Fact]
        public void RowsSurviveSerializeAndDeserialize()
        {
            var field = new CalculatedFieldRow { Company = "C001", TableID = "T1", FieldName = "Total", Formula = "Price * 2", IsViewable = false, Seq = 3, SysRowID = Guid.NewGuid(), RowMod = "A" };
            var value = new CalculatedFieldListValuesRow { Company = "C001", TableID = "T1", FieldName = "Total", Code = "X", SysRowID = Guid.NewGuid() };

            // Deserializing into a fresh empty row means matching values below can only have come
            // from the stream.
            var fieldBack = RoundTrip(field, new CalculatedFieldRow());
            var valueBack = RoundTrip(value, new CalculatedFieldListValuesRow());

            Assert.Equal(field.ToString(), fieldBack.ToString());
            // The boxed literals false and 3 equal the read-back values only if IsViewable and Seq
            // come back as bool and int.
            Assert.Equal(new object[] { field.Formula, false, 3, field.SysRowID, "A" }, new object[] { fieldBack.Formula, fieldBack.IsViewable, fieldBack.Seq, fieldBack.SysRowID, fieldBack.RowMod });
            // The set-property bitmask must survive the round trip as well as the values.
            Assert.Equal(field.SpecifiedProperties, fieldBack.SpecifiedProperties);
            Assert.Equal(value.ToString(), valueBack.ToString());
            Assert.Equal(value.SysRowID, valueBack.SysRowID);
            Assert.Equal(value.SpecifiedProperties, valueBack.SpecifiedProperties);
        }

        [Fact]
        public void SettersTrackSpecifiedPropertiesAndKeysFollowTheRow()
        {
            var value = new CalculatedFieldListValuesRow();
            // A new row starts with two zero bytes, so no property counts as set.
            Assert.Equal(new byte[2], value.SpecifiedProperties);

            value.FieldName = "Total";          // property 8
            value.Code = "X";                   // property 2
            // Per the inline numbers, property 2 sets bit 2 of byte 0 (0x04) and property 8 sets
            // bit 0 of byte 1 (0x01).
            Assert.Equal(new byte[] { 0x04, 0x01 }, value.SpecifiedProperties);
            value.SetCodeUnspecified();
            // Clearing Code drops only its own bit and keeps FieldName's.
            Assert.Equal(new byte[] { 0x00, 0x01 }, value.SpecifiedProperties);

            value.Code = "Y";
            // Company and TableID were never set and come back as empty strings; key order is
            // Company, TableID, FieldName, Code.
            Assert.Equal(new object[] { "", "", "Total", "Y" }, value.KeyValuesDelegate());
            Assert.Equal(new[] { "Company", "TableID", "FieldName", "Code" }, value.KeyNamesDelegate());
            Assert.Equal("Code", value.KeysNameValuePairsDelegate()[3].Key);
            Assert.Equal("Y", value.KeysNameValuePairsDelegate()[3].Value);
        }

        [Fact]
        public void DataRowExistsInTableMatchesTheKeyInAnyCase()
        {
            var ts = new CalculatedFieldTableset();
            ts.CalculatedField.Add(new CalculatedFieldRow { Company = "C001", TableID = "T1", FieldName = "Total" });
            // The DataRow lives in a separate DataSet table, so any match rests on its key column
            // values alone.
            DataTable fields = new CalculatedFieldDataSet().Tables["CalculatedField"];
            DataRow same = fields.Rows.Add();
            same["Company"] = "c001";
            same["TableID"] = "t1";
            same["FieldName"] = "TOTAL";
            DataRow other = fields.Rows.Add();
            other["Company"] = "C001";
            other["TableID"] = "T1";
            other["FieldName"] = "Price";

            // Differently cased key values still match, while a different FieldName does not.
            Assert.True(ts.CalculatedField.DataRowExistsInTable(ts.CalculatedField, same));
            Assert.False(ts.CalculatedField.DataRowExistsInTable(ts.CalculatedField, other));
        }

        [Fact]
        public void TablesetRelatesFieldsToTheirListValues()
        {
            var ts = new CalculatedFieldTableset();
            Assert.Equal(new Ice.IIceTable[] { ts.CalculatedField, ts.CalculatedFieldListValues }, ts.Tables);
            Assert.Same(ts.CalculatedFieldListValues, ts.GetTable("CalculatedFieldListValues"));

            var relation = ts.CalculatedField.CalculatedFieldToCalculatedFieldListValuesRelation;
            Assert.Same(ts.CalculatedField, relation.ParentTable);
            Assert.Same(ts.CalculatedFieldListValues, relation.ChildTable);
            Assert.Equal(new[] { "Company", "TableID", "FieldName" }, Array.ConvertAll(relation.Columns, c => c.ParentColumn));
            // Each key column joins to the column of the same name in the child table.
            Assert.All(relation.Columns, c => Assert.Equal(c.ParentColumn, c.ChildColumn));

            // The child table exposes the same relation, with the same parent and child.
            var fromChild = ts.CalculatedFieldListValues.CalculatedFieldToCalculatedFieldListValuesRelation;
            Assert.Same(ts.CalculatedField, fromChild.ParentTable);
            Assert.Same(ts.CalculatedFieldListValues, fromChild.ChildTable);
        }

        private static TRow RoundTrip<TRow>(TRow row, TRow into) where TRow : Ice.IceRow
        {
            var stream = new MemoryStream();
            row.Serialize(stream);
            stream.Position = 0;
            into.Deserialize(stream);
            // Position equal to length shows Deserialize consumed exactly the bytes Serialize
            // wrote.
            Assert.Equal(stream.Length, stream.Position);
            return into;
        }
    }
}
