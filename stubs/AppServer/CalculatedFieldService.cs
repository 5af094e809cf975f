// Stand-in for the ERP application server (not the original): the CalculatedField service, keeping
// the fields in memory and computing each answer from the call's input.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Erp.Contracts;
using Erp.Tablesets;
using Ice;
using Ice.Common;

namespace AppServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CalculatedFieldService : CalculatedFieldSvcContract
    {
        private readonly string _company;
        private CalculatedFieldTableset _store = new CalculatedFieldTableset();

        public CalculatedFieldService(string company)
        {
            _company = company;
        }

        public static ServiceHost CreateHost(Uri address, string company)
        {
            var host = new ServiceHost(new CalculatedFieldService(company), address);
            host.AddServiceEndpoint(typeof(CalculatedFieldSvcContract), new BasicHttpBinding(), "");
            return host;
        }

        public void GetByRelatedTo(string relatedToSchemaName, string relatedToTableName, Guid relatedToSysRowID, ref CalculatedFieldTableset ds)
        {
            ds.CalculatedField.Clear();
            ds.CalculatedFieldListValues.Clear();
            foreach (var field in _store.CalculatedField.Where(f => IsOf(f, relatedToSchemaName, relatedToTableName, relatedToSysRowID)))
            {
                ds.CalculatedField.Add(field);
                foreach (var value in _store.CalculatedFieldListValues.Where(v => KeysMatch(v, field)))
                    ds.CalculatedFieldListValues.Add(value);
            }
        }

        public void GetNewCalculatedField(string relatedToSchemaName, string relatedToTableName, Guid relatedToSysRowID, ref CalculatedFieldTableset ds)
        {
            int lastSeq = ds.CalculatedField.Where(f => IsOf(f, relatedToSchemaName, relatedToTableName, relatedToSysRowID))
                .Select(f => f.Seq).DefaultIfEmpty(0).Max();
            ds.CalculatedField.Add(new CalculatedFieldRow
            {
                RowMod = "A",
                SysRowID = Guid.NewGuid(),
                Company = _company,
                DBSchemaName = relatedToSchemaName,
                DBTableName = relatedToTableName,
                TableID = relatedToSysRowID.ToString(),
                Seq = lastSeq + 1
            });
        }

        // Saves into a copy of the store, so that a refused call saves nothing.
        public void UpdateCalculatedField(ref CalculatedFieldTableset ds)
        {
            var saved = new CalculatedFieldTableset();
            foreach (var field in _store.CalculatedField) saved.CalculatedField.Add(field);
            foreach (var value in _store.CalculatedFieldListValues) saved.CalculatedFieldListValues.Add(value);

            foreach (var field in ds.CalculatedField) Save(saved.CalculatedField, field, field.FieldName, "FieldName");
            foreach (var value in ds.CalculatedFieldListValues) Save(saved.CalculatedFieldListValues, value, value.Code, "Code");
            foreach (var field in ds.CalculatedField.Where(f => f.RowMod == "D"))
                RemoveWhere(saved.CalculatedFieldListValues, v => KeysMatch(v, field));
            _store = saved;

            RemoveWhere(ds.CalculatedField, f => f.RowMod == "D");
            RemoveWhere(ds.CalculatedFieldListValues, v => v.RowMod == "D");
            foreach (var field in ds.CalculatedField) field.RowMod = string.Empty;
            foreach (var value in ds.CalculatedFieldListValues) value.RowMod = string.Empty;
        }

        // Parses the field's formula as a DataColumn expression over the other fields of ds.
        public void CheckFormulaSyntax(string fieldName, ref CalculatedFieldTableset ds)
        {
            var field = ds.CalculatedField.FirstOrDefault(f => string.Equals(f.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
            if (field == null) throw Fault("There is no calculated field " + fieldName + ".");
            var table = new DataTable();
            foreach (var other in ds.CalculatedField.Where(f => f != field)) table.Columns.Add(other.FieldName);
            try
            {
                table.Columns.Add(field.FieldName, typeof(object), field.Formula);
            }
            catch (InvalidExpressionException x)
            {
                throw Fault(x.Message);
            }
        }

        public void Dispose()
        {
        }

        private static void Save<TRow>(Collection<TRow> saved, TRow row, string name, string nameColumn) where TRow : IceRow
        {
            if (row.RowMod != "A" && row.RowMod != "U" && row.RowMod != "D") return;
            if (row.RowMod != "D" && string.IsNullOrEmpty(name)) throw Fault(nameColumn + " must not be empty.");
            var stored = saved.Where(s => KeysMatch(s, row)).ToList();
            if (row.RowMod == "A" && stored.Any()) throw Fault(row.GetTableName() + " " + row + " already exists.");
            foreach (var s in stored) saved.Remove(s);
            if (row.RowMod != "D") saved.Add(row);
        }

        private static bool IsOf(CalculatedFieldRow field, string schemaName, string tableName, Guid sysRowID)
        {
            return string.Equals(field.DBSchemaName, schemaName, StringComparison.OrdinalIgnoreCase)
                && string.Equals(field.DBTableName, tableName, StringComparison.OrdinalIgnoreCase)
                && string.Equals(field.TableID, sysRowID.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        // Compares the key values that both rows have: a whole key between rows of one table,
        // a list value with its field (Company, TableID, FieldName) between the two tables.
        private static bool KeysMatch(IceRow a, IceRow b)
        {
            return a.KeyValuesDelegate().Zip(b.KeyValuesDelegate(), (x, y) => string.Equals((string)x, (string)y, StringComparison.OrdinalIgnoreCase)).All(same => same);
        }

        private static void RemoveWhere<TRow>(Collection<TRow> rows, Func<TRow, bool> match)
        {
            foreach (var row in rows.Where(match).ToList()) rows.Remove(row);
        }

        private static FaultException<EpicorFaultDetail> Fault(string message)
        {
            return new FaultException<EpicorFaultDetail>(new EpicorFaultDetail { Message = message }, message);
        }
    }
}
