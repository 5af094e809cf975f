// Stand-in for the ERP framework (not the original): the row base class and the key delegates that the tableset rows use.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;

namespace Ice
{
    public delegate object[] GetKeyValuesDelegate();
    public delegate string[] GetKeyNamesDelegate();
    public delegate KeyValuePair<string, object>[] GetKeysNameValuePairsDelegate();
    public delegate bool FindByPKDelegate(IIceTable table, DataRow row);

    [DataContract]
    public abstract class IceRow
    {
        // Setters mark their property as specified while this is on.
        protected bool _trackChanges = true;

        // Declared as data members here: the serializer passes over a data member that overrides another.
        [DataMember]
        public abstract Guid SysRowID { get; set; }
        [DataMember]
        public abstract string RowMod { get; set; }
        [DataMember]
        public abstract byte[] SpecifiedProperties { get; set; }
        public abstract GetKeyValuesDelegate KeyValuesDelegate { get; }
        public abstract GetKeyNamesDelegate KeyNamesDelegate { get; }
        public abstract GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate { get; }

        public abstract string GetTableName();
        public abstract string GetSchemaName();
        public abstract string GetDatabaseTableName();
        public abstract void Serialize(Stream stream);
        public abstract void Deserialize(Stream stream);

        public virtual void InitializeRow()
        {
        }

        // One bit for each of the row's properties, all unspecified.
        protected void CreateSpecificProperties(int count)
        {
            SpecifiedProperties = new byte[(count + 7) / 8];
        }

        protected void SetSpecifiedProperty(int index, bool specified)
        {
            byte bit = (byte)(1 << (index % 8));
            if (specified)
                SpecifiedProperties[index / 8] |= bit;
            else
                SpecifiedProperties[index / 8] &= (byte)~bit;
        }
    }
}
