using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Erp.Contracts
{
    /// <summary>
    /// Description: This table Stores useful values that go with a datatype such as an Attribute Set member or a table field.
    /// such as table field name and description that goes with a combo box list of table names
    /// This table is just used to store values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [ServiceContractAttribute(Namespace="Erp:BO:CalculatedField")]
    [Ice.UseIceSurrogateAttribute()]
    public interface CalculatedFieldSvcContract : IDisposable
    {
        [OperationContractAttribute(Name="GetByRelatedTo")]
        [FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void GetByRelatedTo(string relatedToSchemaName, string relatedToTableName, System.Guid relatedToSysRowID, ref Erp.Tablesets.CalculatedFieldTableset ds);
        
        [OperationContractAttribute(Name="GetNewCalculatedField")]
        [FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void GetNewCalculatedField(string relatedToSchemaName, string relatedToTableName, System.Guid relatedToSysRowID, ref Erp.Tablesets.CalculatedFieldTableset ds);
        
        [OperationContractAttribute(Name="UpdateCalculatedField")]
        [FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void UpdateCalculatedField(ref Erp.Tablesets.CalculatedFieldTableset ds);
        
        [OperationContractAttribute(Name="CheckFormulaSyntax")]
        [FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void CheckFormulaSyntax(string fieldName, ref Erp.Tablesets.CalculatedFieldTableset ds);
    }
}
