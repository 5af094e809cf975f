using Erp.Shared;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Runtime.Serialization;
namespace Erp.Tablesets
{
    [GeneratedCode("ServiceGenerator","3.2.700.0")]
    [CollectionDataContract]
    public class CalculatedFieldListValuesTable : Ice.IceTable<CalculatedFieldListValuesRow>
    {
        
        public CalculatedFieldListValuesTable()
        {
        }
        internal CalculatedFieldListValuesTable(Ice.IceTableset parentTableset)
        {
            _parentTableset = parentTableset;
        }
        public override string SystemCode
        {
            get
            {
                return "ERP";
            }
        }
        public override string TableName
        {
            get
            {
                return "CalculatedFieldListValues";
            }
        }
        public override string SchemaName
        {
            get
            {
                return "";
            }
        }
        public override string DatabaseTableName
        {
            get
            {
                return "";
            }
        }
        public override Ice.FindByPKDelegate DataRowExistsInTable
        {
            get
            {
                return (xTable, dr) =>
                {
                    return (from rr in (CalculatedFieldListValuesTable)xTable
                            where (string.Equals(rr.Company, (string)dr["Company"], StringComparison.OrdinalIgnoreCase) &&
                                    string.Equals(rr.TableID, (string)dr["TableID"], StringComparison.OrdinalIgnoreCase) &&
                                    string.Equals(rr.FieldName, (string)dr["FieldName"], StringComparison.OrdinalIgnoreCase) &&
                                    string.Equals(rr.Code, (string)dr["Code"], StringComparison.OrdinalIgnoreCase)
                            )
                            select rr).Any();
                };
            }
        }
        public override Ice.IceTableset Tableset
        {
            get
            {
                return _parentTableset;
            }
        }
        protected override IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            yield break;
        }
        public Ice.Tableset.TableRelation CalculatedFieldToCalculatedFieldListValuesRelation
        {
            get
            {
                return new Ice.Tableset.TableRelation(
                    Tableset.GetTable("CalculatedField"),
                    Tableset.GetTable("CalculatedFieldListValues"),
                    new Ice.Tableset.ColumnRelation[]
                    {
                        new Ice.Tableset.ColumnRelation("Company", "Company"),
                        new Ice.Tableset.ColumnRelation("TableID", "TableID"),
                        new Ice.Tableset.ColumnRelation("FieldName", "FieldName")
                    });
            }
        }
    }
}
