using Erp.Shared;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Runtime.Serialization;
namespace Erp.Tablesets
{
    [GeneratedCode("ServiceGenerator","3.2.700.0")]
    [DataContract]
    public class CalculatedFieldTableset : Ice.IceTableset
    {
        
        private List<Ice.IIceTable> _tables;
        private CalculatedFieldTable _CalculatedField;
        private CalculatedFieldListValuesTable _CalculatedFieldListValues;
        public override string Name
        {
            get
            {
                return "CalculatedFieldTableset";
            }
        }
        public override List<Ice.IIceTable> Tables
        {
            get
            {
                if (_tables == null)
                {
                    _tables = new List<Ice.IIceTable> { CalculatedField, CalculatedFieldListValues, };
                }
                return _tables;
            }
        }
        [DataMember]
        public virtual CalculatedFieldTable CalculatedField
        {
            get
            {
                if (_CalculatedField == null)
                {
                    _CalculatedField = new CalculatedFieldTable(this);
                }
                return _CalculatedField;
            }
        }
        [DataMember]
        public virtual CalculatedFieldListValuesTable CalculatedFieldListValues
        {
            get
            {
                if (_CalculatedFieldListValues == null)
                {
                    _CalculatedFieldListValues = new CalculatedFieldListValuesTable(this);
                }
                return _CalculatedFieldListValues;
            }
        }
    }
}
