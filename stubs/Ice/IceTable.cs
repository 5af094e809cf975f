// Stand-in for the ERP framework (not the original): tables, tablesets and the relations between their tables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Ice
{
    public interface IIceTable : IList
    {
        string TableName { get; }
        FindByPKDelegate DataRowExistsInTable { get; }
        IceRow NewRow();
    }

    public abstract class IceTable<TRow> : Collection<TRow>, IIceTable where TRow : IceRow, new()
    {
        protected IceTableset _parentTableset;

        public abstract string SystemCode { get; }
        public abstract string TableName { get; }
        public abstract string SchemaName { get; }
        public abstract string DatabaseTableName { get; }
        public abstract FindByPKDelegate DataRowExistsInTable { get; }
        public abstract IceTableset Tableset { get; }

        protected abstract IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations();

        public IceRow NewRow()
        {
            return new TRow();
        }
    }

    [DataContract]
    public abstract class IceTableset
    {
        public abstract string Name { get; }
        public abstract List<IIceTable> Tables { get; }

        public IIceTable GetTable(string tableName)
        {
            return Tables.FirstOrDefault(t => string.Equals(t.TableName, tableName, StringComparison.OrdinalIgnoreCase));
        }
    }
}

namespace Ice.Tableset
{
    public class TableRelation
    {
        public TableRelation(IIceTable parentTable, IIceTable childTable, ColumnRelation[] columns)
        {
            ParentTable = parentTable;
            ChildTable = childTable;
            Columns = columns;
        }

        public IIceTable ParentTable { get; private set; }
        public IIceTable ChildTable { get; private set; }
        public ColumnRelation[] Columns { get; private set; }
    }

    public class ColumnRelation
    {
        public ColumnRelation(string parentColumn, string childColumn)
        {
            ParentColumn = parentColumn;
            ChildColumn = childColumn;
        }

        public string ParentColumn { get; private set; }
        public string ChildColumn { get; private set; }
    }
}
