using Erp.Shared;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using Ice.Utility;
using System.Runtime.Serialization;
namespace Erp.Tablesets
{
    [GeneratedCode("ServiceGenerator","3.2.700.0")]
    [DataContract]
    public class CalculatedFieldRow : Ice.IceRow
    {
        [DataContract(Name="CalculatedFieldRowColumnOrder")]
        public enum CalculatedFieldRowColumnName
        {
            [EnumMember]
            Alias = 0,
            [EnumMember]
            AttrClassID = 1,
            [EnumMember]
            Company = 2,
            [EnumMember]
            DataType = 3,
            [EnumMember]
            DBFieldName = 4,
            [EnumMember]
            DBSchemaName = 5,
            [EnumMember]
            DBTableName = 6,
            [EnumMember]
            Description = 7,
            [EnumMember]
            FieldFormat = 8,
            [EnumMember]
            FieldLabel = 9,
            [EnumMember]
            FieldName = 10,
            [EnumMember]
            FinalExpressionUOM = 11,
            [EnumMember]
            Formula = 12,
            [EnumMember]
            FullExpression = 13,
            [EnumMember]
            IsCalculated = 14,
            [EnumMember]
            IsFinalExpression = 15,
            [EnumMember]
            IsViewable = 16,
            [EnumMember]
            Seq = 17,
            [EnumMember]
            TableID = 18,
            [EnumMember]
            SysRowID = 19,
            [EnumMember]
            RowMod = 20,
            [EnumMember]
            SpecifiedProperties = 21,
        }

        [DataMember]
        public CalculatedFieldRowColumnName ColumnNames;

        private string _Alias;
        private string _AttrClassID;
        private string _Company;
        private string _DataType;
        private string _DBFieldName;
        private string _DBSchemaName;
        private string _DBTableName;
        private string _Description;
        private string _FieldFormat;
        private string _FieldLabel;
        private string _FieldName;
        private string _FinalExpressionUOM;
        private string _Formula;
        private string _FullExpression;
        private bool _IsCalculated;
        private bool _IsFinalExpression;
        private bool _IsViewable;
        private int _Seq;
        private string _TableID;
        private Guid _SysRowID;
        private string _RowMod;
        private byte[] _SpecifiedProperties;
        public CalculatedFieldRow()
        {
            InitializeRow();
        }
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            this._trackChanges = false;
            this.InitializeRow();
        }
        [OnDeserialized]
        public void OnDeserialized(StreamingContext context)
        {
            this._trackChanges = true;
        }
        public override void InitializeRow()
        {
            base.InitializeRow();
            this.CreateSpecificProperties(21);
            InitializeValues(this);
        }
        [DataMember]
        [Ice.UnboundField]
        public string Alias
        {
            get
            {
                return _Alias;
            }
            set
            {
                _Alias = value;
                if (_trackChanges) { this.SetSpecifiedProperty(0, true); }
            }
        }
        public void SetAliasUnspecified()
        {
            _Alias = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(0, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string AttrClassID
        {
            get
            {
                return _AttrClassID;
            }
            set
            {
                _AttrClassID = value;
                if (_trackChanges) { this.SetSpecifiedProperty(1, true); }
            }
        }
        public void SetAttrClassIDUnspecified()
        {
            _AttrClassID = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(1, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string Company
        {
            get
            {
                return _Company;
            }
            set
            {
                _Company = value;
                if (_trackChanges) { this.SetSpecifiedProperty(2, true); }
            }
        }
        public void SetCompanyUnspecified()
        {
            _Company = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(2, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string DataType
        {
            get
            {
                return _DataType;
            }
            set
            {
                _DataType = value;
                if (_trackChanges) { this.SetSpecifiedProperty(3, true); }
            }
        }
        public void SetDataTypeUnspecified()
        {
            _DataType = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(3, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string DBFieldName
        {
            get
            {
                return _DBFieldName;
            }
            set
            {
                _DBFieldName = value;
                if (_trackChanges) { this.SetSpecifiedProperty(4, true); }
            }
        }
        public void SetDBFieldNameUnspecified()
        {
            _DBFieldName = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(4, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string DBSchemaName
        {
            get
            {
                return _DBSchemaName;
            }
            set
            {
                _DBSchemaName = value;
                if (_trackChanges) { this.SetSpecifiedProperty(5, true); }
            }
        }
        public void SetDBSchemaNameUnspecified()
        {
            _DBSchemaName = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(5, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string DBTableName
        {
            get
            {
                return _DBTableName;
            }
            set
            {
                _DBTableName = value;
                if (_trackChanges) { this.SetSpecifiedProperty(6, true); }
            }
        }
        public void SetDBTableNameUnspecified()
        {
            _DBTableName = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(6, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                if (_trackChanges) { this.SetSpecifiedProperty(7, true); }
            }
        }
        public void SetDescriptionUnspecified()
        {
            _Description = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(7, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string FieldFormat
        {
            get
            {
                return _FieldFormat;
            }
            set
            {
                _FieldFormat = value;
                if (_trackChanges) { this.SetSpecifiedProperty(8, true); }
            }
        }
        public void SetFieldFormatUnspecified()
        {
            _FieldFormat = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(8, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string FieldLabel
        {
            get
            {
                return _FieldLabel;
            }
            set
            {
                _FieldLabel = value;
                if (_trackChanges) { this.SetSpecifiedProperty(9, true); }
            }
        }
        public void SetFieldLabelUnspecified()
        {
            _FieldLabel = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(9, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                _FieldName = value;
                if (_trackChanges) { this.SetSpecifiedProperty(10, true); }
            }
        }
        public void SetFieldNameUnspecified()
        {
            _FieldName = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(10, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string FinalExpressionUOM
        {
            get
            {
                return _FinalExpressionUOM;
            }
            set
            {
                _FinalExpressionUOM = value;
                if (_trackChanges) { this.SetSpecifiedProperty(11, true); }
            }
        }
        public void SetFinalExpressionUOMUnspecified()
        {
            _FinalExpressionUOM = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(11, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string Formula
        {
            get
            {
                return _Formula;
            }
            set
            {
                _Formula = value;
                if (_trackChanges) { this.SetSpecifiedProperty(12, true); }
            }
        }
        public void SetFormulaUnspecified()
        {
            _Formula = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(12, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string FullExpression
        {
            get
            {
                return _FullExpression;
            }
            set
            {
                _FullExpression = value;
                if (_trackChanges) { this.SetSpecifiedProperty(13, true); }
            }
        }
        public void SetFullExpressionUnspecified()
        {
            _FullExpression = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(13, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public bool IsCalculated
        {
            get
            {
                return _IsCalculated;
            }
            set
            {
                _IsCalculated = value;
                if (_trackChanges) { this.SetSpecifiedProperty(14, true); }
            }
        }
        public void SetIsCalculatedUnspecified()
        {
            _IsCalculated = false;
            if (_trackChanges) { this.SetSpecifiedProperty(14, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public bool IsFinalExpression
        {
            get
            {
                return _IsFinalExpression;
            }
            set
            {
                _IsFinalExpression = value;
                if (_trackChanges) { this.SetSpecifiedProperty(15, true); }
            }
        }
        public void SetIsFinalExpressionUnspecified()
        {
            _IsFinalExpression = false;
            if (_trackChanges) { this.SetSpecifiedProperty(15, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public bool IsViewable
        {
            get
            {
                return _IsViewable;
            }
            set
            {
                _IsViewable = value;
                if (_trackChanges) { this.SetSpecifiedProperty(16, true); }
            }
        }
        public void SetIsViewableUnspecified()
        {
            _IsViewable = true;
            if (_trackChanges) { this.SetSpecifiedProperty(16, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public int Seq
        {
            get
            {
                return _Seq;
            }
            set
            {
                _Seq = value;
                if (_trackChanges) { this.SetSpecifiedProperty(17, true); }
            }
        }
        public void SetSeqUnspecified()
        {
            _Seq = 0;
            if (_trackChanges) { this.SetSpecifiedProperty(17, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public string TableID
        {
            get
            {
                return _TableID;
            }
            set
            {
                _TableID = value;
                if (_trackChanges) { this.SetSpecifiedProperty(18, true); }
            }
        }
        public void SetTableIDUnspecified()
        {
            _TableID = string.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(18, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public override Guid SysRowID
        {
            get
            {
                return _SysRowID;
            }
            set
            {
                _SysRowID = value;
                if (_trackChanges) { this.SetSpecifiedProperty(19, true); }
            }
        }
        public void SetSysRowIDUnspecified()
        {
            _SysRowID = Guid.Empty;
            if (_trackChanges) { this.SetSpecifiedProperty(19, false); }
        }
        [DataMember]
        [Ice.UnboundField]
        public override string RowMod
        {
            get
            {
                return _RowMod;
            }
            set
            {
                _RowMod = value;
                if (_trackChanges) { this.SetSpecifiedProperty(20, true); }
            }
        }
        [DataMember]
        [Ice.UnboundField]
        public override byte[] SpecifiedProperties
        {
            get
            {
                return _SpecifiedProperties;
            }
            set
            {
                _SpecifiedProperties = value;
            }
        }
        public override string GetTableName()
        {
            return "CalculatedField";
        }
        public override string GetSchemaName()
        {
            return "";
        }
        public override string GetDatabaseTableName()
        {
            return "";
        }
        protected static void InitializeValues(CalculatedFieldRow row)
        {
            row._Alias = string.Empty;
            row._AttrClassID = string.Empty;
            row._Company = string.Empty;
            row._DataType = string.Empty;
            row._DBFieldName = string.Empty;
            row._DBSchemaName = string.Empty;
            row._DBTableName = string.Empty;
            row._Description = string.Empty;
            row._FieldFormat = string.Empty;
            row._FieldLabel = string.Empty;
            row._FieldName = string.Empty;
            row._FinalExpressionUOM = string.Empty;
            row._Formula = string.Empty;
            row._FullExpression = string.Empty;
            row._IsCalculated = false;
            row._IsFinalExpression = false;
            row._IsViewable = true;
            row._Seq = 0;
            row._TableID = string.Empty;
            row._SysRowID = Guid.Empty;
            row._RowMod = string.Empty;
        }
        public override void Deserialize(Stream stream)
        {
            this.SpecifiedProperties = global::Ice.Utility.Serializer.DeserializeBytes(stream);
            try
            {
                this._trackChanges = false;
                this.Alias = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.AttrClassID = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.Company = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.DataType = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.DBFieldName = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.DBSchemaName = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.DBTableName = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.Description = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.FieldFormat = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.FieldLabel = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.FieldName = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.FinalExpressionUOM = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.Formula = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.FullExpression = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.IsCalculated = global::Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.IsFinalExpression = global::Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.IsViewable = global::Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.Seq = global::Ice.Utility.Serializer.DeserializeInt32(stream);
                this.TableID = global::Ice.Utility.Serializer.DeserializeString(stream);
                this.SysRowID = global::Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = global::Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally
            {
                this._trackChanges = true;
            }
        }
        public override void Serialize(Stream stream)
        {
            global::Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
            global::Ice.Utility.Serializer.Serialize(this.Alias, stream);
            global::Ice.Utility.Serializer.Serialize(this.AttrClassID, stream);
            global::Ice.Utility.Serializer.Serialize(this.Company, stream);
            global::Ice.Utility.Serializer.Serialize(this.DataType, stream);
            global::Ice.Utility.Serializer.Serialize(this.DBFieldName, stream);
            global::Ice.Utility.Serializer.Serialize(this.DBSchemaName, stream);
            global::Ice.Utility.Serializer.Serialize(this.DBTableName, stream);
            global::Ice.Utility.Serializer.Serialize(this.Description, stream);
            global::Ice.Utility.Serializer.Serialize(this.FieldFormat, stream);
            global::Ice.Utility.Serializer.Serialize(this.FieldLabel, stream);
            global::Ice.Utility.Serializer.Serialize(this.FieldName, stream);
            global::Ice.Utility.Serializer.Serialize(this.FinalExpressionUOM, stream);
            global::Ice.Utility.Serializer.Serialize(this.Formula, stream);
            global::Ice.Utility.Serializer.Serialize(this.FullExpression, stream);
            global::Ice.Utility.Serializer.Serialize(this.IsCalculated, stream);
            global::Ice.Utility.Serializer.Serialize(this.IsFinalExpression, stream);
            global::Ice.Utility.Serializer.Serialize(this.IsViewable, stream);
            global::Ice.Utility.Serializer.Serialize(this.Seq, stream);
            global::Ice.Utility.Serializer.Serialize(this.TableID, stream);
            global::Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            global::Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }
        public override Ice.GetKeyValuesDelegate KeyValuesDelegate
        {
            get
            {
                return () =>
                {
                    return new object[]
                    {
                        Company,
                        TableID,
                        FieldName
                    };
                };
            }
        }
        public override Ice.GetKeyNamesDelegate KeyNamesDelegate
        {
            get
            {
                return () =>
                {
                    return new string[]
                    {
                        "Company",
                        "TableID",
                        "FieldName"
                    };
                };
            }
        }
        public override Ice.GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            get
            {
                return () =>
                {
                    return new KeyValuePair<string, object>[]
                    {
                        new KeyValuePair<string, object>("Company", Company),
                        new KeyValuePair<string, object>("TableID", TableID),
                        new KeyValuePair<string, object>("FieldName", FieldName)
                    };
                };
            }
        }
        public override string ToString() 
        {
            return Company.ToString() + ", " + TableID.ToString() + ", " + FieldName.ToString();
        }
    }
}
