using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.IO;
using System.CodeDom.Compiler;
namespace Erp.Tablesets
{
    /// <summary>
    /// Description: This table Stores useful values that go with a datatype such as an Attribute Set member or a table field.
    /// such as table field name and description that goes with a combo box list of table names
    /// This table is just used to store values
    /// </summary>
    [DataContract]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    public class CalculatedFieldListValuesRow : Ice.IceRow
    {
        private string _AttrClassID;
        private string _AttributeID;
        private string _Code;
        private string _Company;
        private string _DBFieldName;
        private string _DBSchemaName;
        private string _DBTableName;
        private string _Description;
        private string _FieldName;
        private string _TableID;
        private Guid _SysRowID;
        private string _RowMod;
        
        private byte[] _SpecifiedProperties;
        
public CalculatedFieldListValuesRow() : 
            base()
        {
            this.InitializeRow();
        }

        #region Serialization and initialization methods
        [OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            this._trackChanges = false;
            this.InitializeRow();
        }

        [OnDeserialized()]
        public void OnDeserialized(StreamingContext context)
        {
            this._trackChanges = true;
        }

        public override void InitializeRow()
        {
            base.InitializeRow();
            base.CreateSpecificProperties(12);

            InitializeValues(this);
        }
        #endregion  

        #region Database Field Properties
        #region AttrClassID
        [DataMember]
        [Ice.UnboundField()]
        public string AttrClassID
        {
            get
            {
                return this._AttrClassID;
            }
            set
            {
                this._AttrClassID = value;
                if (this._trackChanges)
                {
                    base.SetSpecifiedProperty(0, true);
               }
            }
        }

        public void SetAttrClassIDUnspecified()
        {
            this._AttrClassID = string.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(0, false);
            }
        }
        #endregion
        #region AttributeID
        [DataMember]
        [Ice.UnboundField()]
        public string AttributeID
        {
            get
            {
                return this._AttributeID;
            }
            set
            {
                this._AttributeID = value;
                if (this._trackChanges)
                {
                    base.SetSpecifiedProperty(1, true);
               }
            }
        }

        public void SetAttributeIDUnspecified()
        {
            this._AttributeID = string.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(1, false);
            }
        }
        #endregion
        #region Code
        [DataMember]
        [Ice.UnboundField()]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this._Code = value;
                if (this._trackChanges)
                {
                    base.SetSpecifiedProperty(2, true);
               }
            }
        }

        public void SetCodeUnspecified()
        {
            this._Code = string.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(2, false);
            }
        }
        #endregion
        #region Company
        [DataMember]
        [Ice.UnboundField()]
        public string Company
        {
            get
            {
                return this._Company;
            }
            set
            {
                this._Company = value;
                if (this._trackChanges)
                {
                    base.SetSpecifiedProperty(3, true);
               }
            }
        }

        public void SetCompanyUnspecified()
        {
            this._Company = string.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(3, false);
            }
        }
        #endregion
        #region DBFieldName
        [DataMember]
        [Ice.UnboundField()]
        public string DBFieldName
        {
            get
            {
                return this._DBFieldName;
            }
            set
            {
                this._DBFieldName = value;
                if (this._trackChanges)
                {
                    base.SetSpecifiedProperty(4, true);
               }
            }
        }

        public void SetDBFieldNameUnspecified()
        {
            this._DBFieldName = string.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(4, false);
            }
        }
        #endregion
        #region DBSchemaName
        [DataMember]
        [Ice.UnboundField()]
        public string DBSchemaName
        {
            get
            {
                return this._DBSchemaName;
            }
            set
            {
                this._DBSchemaName = value;
                if (this._trackChanges)
                {
                    base.SetSpecifiedProperty(5, true);
               }
            }
        }

        public void SetDBSchemaNameUnspecified()
        {
            this._DBSchemaName = string.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(5, false);
            }
        }
        #endregion
        #region DBTableName
        [DataMember]
        [Ice.UnboundField()]
        public string DBTableName
        {
            get
            {
                return this._DBTableName;
            }
            set
            {
                this._DBTableName = value;
                if (this._trackChanges)
                {
                    base.SetSpecifiedProperty(6, true);
               }
            }
        }

        public void SetDBTableNameUnspecified()
        {
            this._DBTableName = string.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(6, false);
            }
        }
        #endregion
        #region Description
        [DataMember]
        [Ice.UnboundField()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                if (this._trackChanges)
                {
                    base.SetSpecifiedProperty(7, true);
               }
            }
        }

        public void SetDescriptionUnspecified()
        {
            this._Description = string.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(7, false);
            }
        }
        #endregion
        #region FieldName
        [DataMember]
        [Ice.UnboundField()]
        public string FieldName
        {
            get
            {
                return this._FieldName;
            }
            set
            {
                this._FieldName = value;
                if (this._trackChanges)
                {
                    base.SetSpecifiedProperty(8, true);
               }
            }
        }

        public void SetFieldNameUnspecified()
        {
            this._FieldName = string.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(8, false);
            }
        }
        #endregion
        #region TableID
        [DataMember]
        [Ice.UnboundField()]
        public string TableID
        {
            get
            {
                return this._TableID;
            }
            set
            {
                this._TableID = value;
                if (this._trackChanges)
                {
                    base.SetSpecifiedProperty(9, true);
               }
            }
        }

        public void SetTableIDUnspecified()
        {
            this._TableID = string.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(9, false);
            }
        }
        #endregion
        #region SysRowID
        [DataMember()]
         [Ice.UnboundField()]        
         public override Guid SysRowID
         {
             get
             {
                 return this._SysRowID;
             }
             set
             {
                 this._SysRowID = value;
                 if (this._trackChanges)
                 {
                     base.SetSpecifiedProperty(10, true);
                }
             }
        }
        public void SetSysRowIDUnspecified()
        {
            this._SysRowID = Guid.Empty;
            if (this._trackChanges)
            {
                base.SetSpecifiedProperty(10, false);
            }
        }
        #endregion
        #region RowMod
        [DataMember()]
         [Ice.UnboundField()]        
         public override String RowMod
         {
             get
             {
                 return this._RowMod;
             }
             set
             {
                 this._RowMod = value;
                 if (this._trackChanges)
                 {
                     base.SetSpecifiedProperty(11, true);
                }
             }
        }
        #endregion
        #region SpecifiedProperties
        [DataMember()]
         [Ice.UnboundField()]        
         public override byte[] SpecifiedProperties
         {
            get
            {
                return this._SpecifiedProperties;
            }
            set
            {
                this._SpecifiedProperties = value;
            }
        }
        #endregion
        #endregion
        #region DataContract Column Order Enum

        [DataContract(Name = "CalculatedFieldListValuesRowColumnOrder")]
        public enum CalculatedFieldListValuesRowColumnName
        {
            [EnumMember()]
            AttrClassID,
            [EnumMember()]
            AttributeID,
            [EnumMember()]
            Code,
            [EnumMember()]
            Company,
            [EnumMember()]
            DBFieldName,
            [EnumMember()]
            DBSchemaName,
            [EnumMember()]
            DBTableName,
            [EnumMember()]
            Description,
            [EnumMember()]
            FieldName,
            [EnumMember()]
            TableID,
            [EnumMember()]
            SysRowID,
            [EnumMember()]
            RowMod,
            [EnumMember()]
            SpecifiedProperties,
        }
        #endregion
        
        #region Helper Methods
        [DataMember()]
        public CalculatedFieldListValuesRowColumnName ColumnNames; //Member added to facilitate LINQ queries.
        

        public override String GetTableName()
        {
            return "CalculatedFieldListValues";
        }
        
        public override String GetSchemaName()
        {
            return "";
        }
        
        public override String GetDatabaseTableName()
        {
            return "";
        }
        protected static void InitializeValues(CalculatedFieldListValuesRow row)
        {
            row._AttrClassID = string.Empty;
             row._AttributeID = string.Empty;
             row._Code = string.Empty;
             row._Company = string.Empty;
             row._DBFieldName = string.Empty;
             row._DBSchemaName = string.Empty;
             row._DBTableName = string.Empty;
             row._Description = string.Empty;
             row._FieldName = string.Empty;
             row._TableID = string.Empty;
             row._SysRowID = Guid.Empty;
             row._RowMod = string.Empty;
        }
        public override void Deserialize(Stream stream)
        {
            this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try
            {
                this._trackChanges = false;
                this.AttrClassID = Ice.Utility.Serializer.DeserializeString(stream);
                 this.AttributeID = Ice.Utility.Serializer.DeserializeString(stream);
                 this.Code = Ice.Utility.Serializer.DeserializeString(stream);
                 this.Company = Ice.Utility.Serializer.DeserializeString(stream);
                 this.DBFieldName = Ice.Utility.Serializer.DeserializeString(stream);
                 this.DBSchemaName = Ice.Utility.Serializer.DeserializeString(stream);
                 this.DBTableName = Ice.Utility.Serializer.DeserializeString(stream);
                 this.Description = Ice.Utility.Serializer.DeserializeString(stream);
                 this.FieldName = Ice.Utility.Serializer.DeserializeString(stream);
                 this.TableID = Ice.Utility.Serializer.DeserializeString(stream);
                 this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                 this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
           }
            finally
            {
                this._trackChanges = true;
            }
        }
        
        public override void Serialize(Stream stream)
        {
            Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.AttrClassID, stream);
             Ice.Utility.Serializer.Serialize(this.AttributeID, stream);
             Ice.Utility.Serializer.Serialize(this.Code, stream);
             Ice.Utility.Serializer.Serialize(this.Company, stream);
             Ice.Utility.Serializer.Serialize(this.DBFieldName, stream);
             Ice.Utility.Serializer.Serialize(this.DBSchemaName, stream);
             Ice.Utility.Serializer.Serialize(this.DBTableName, stream);
             Ice.Utility.Serializer.Serialize(this.Description, stream);
             Ice.Utility.Serializer.Serialize(this.FieldName, stream);
             Ice.Utility.Serializer.Serialize(this.TableID, stream);
             Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
             Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }
        
        
        public override Ice.GetKeyValuesDelegate KeyValuesDelegate
        {
            get
            {
                return new Ice.GetKeyValuesDelegate(() => { return new object[]{ this.Company, this.TableID, this.FieldName, this.Code};});
            }
        }

        public override Ice.GetKeyNamesDelegate KeyNamesDelegate
        {
            get
            {
                return new Ice.GetKeyNamesDelegate(() => { return new string[]{ "Company", "TableID", "FieldName", "Code"};});
            }
        }

        public override Ice.GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            get
            {
                return new Ice.GetKeysNameValuePairsDelegate(() => { return new KeyValuePair<string, object>[]{new KeyValuePair<string, object>( "Company",Company ), new KeyValuePair<string, object>( "TableID",TableID ), new KeyValuePair<string, object>( "FieldName",FieldName ), new KeyValuePair<string, object>( "Code",Code )};});
            }
        }
        
        /// <summary>
        /// This method can be used as a simple tracing mechanism to help debug.
        /// </summary>
        public override string ToString()
        {
            return ((Company.ToString() + ", " + TableID.ToString() + ", " + FieldName.ToString()) 
                        + (", " + Code.ToString()));
        }
        #endregion
        
    }
        

}
