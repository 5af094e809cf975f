using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

namespace Erp.Proxy.BO
{
    /// <summary>
    /// Description: This table Stores useful values that go with a datatype such as an Attribute Set member or a table field.
    /// such as table field name and description that goes with a combo box list of table names
    /// This table is just used to store values
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
	[DebuggerNonUserCode()]
    public class CalculatedFieldImpl: Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.CalculatedFieldSvcContract>
    {
        /// <summary>
		/// Creates an instance of CalculatedFieldImpl using the specified binding and targetUri.
		/// </summary>
		public CalculatedFieldImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.EndpointIdentity identity = null)
            : base(binding, targetUri, identity)
        {
        }
        
        public CalculatedFieldImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.Description.ClientCredentials cred, System.ServiceModel.EndpointIdentity identity = null)
            : base(binding, targetUri, cred, identity)
        {
        }

        public CalculatedFieldImpl(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding, System.ServiceModel.Description.ClientCredentials credentials, bool useCachedChannel)
            : base(address, binding, credentials, useCachedChannel)
        {  }
        
        
        public void GetByRelatedTo(string relatedToSchemaName, string relatedToTableName, System.Guid relatedToSysRowID, Erp.BO.CalculatedFieldDataSet ds)
        {
            // Setup invoke.
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("relatedToSchemaName", "System.String", "", relatedToSchemaName);
                this.AddTraceParam("relatedToTableName", "System.String", "", relatedToTableName);
                this.AddTraceParam("relatedToSysRowID", "System.Guid", "", relatedToSysRowID);
                this.AddTraceParam("ds", "Erp.BO.CalculatedFieldDataSet", "ref", Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3 ? ds.Copy() : ds.Clone());
            }
            Erp.Tablesets.CalculatedFieldTableset wcfTarget = new Erp.Tablesets.CalculatedFieldTableset();
            Ice.DatasetAdapter.Copy(ds, wcfTarget, true);
            
            // Setup retry logic.
            this.RetryCount = this.OperationRetryCount;
            while (this.RetryCount >= 0)
            {
                try
				{
				    // Now actually call the service.
                    this.HandleContractBeforeCall().GetByRelatedTo(relatedToSchemaName, relatedToTableName, relatedToSysRowID, ref wcfTarget);
                    if (this.HandleContractAfterCall(true))
                    {
                        if (wcfTarget != null) Ice.DatasetAdapter.Copy(wcfTarget, ds);
                        
                        // Setup return values for tracing and return.
                        if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) this.AddTraceReturnValue("ds", "Erp.Tablesets.CalculatedFieldTableset", "out", ds.Copy());                    
                        break;
                    }
				}
                catch (Exception x)
				{
				    if (this.ShouldRethrowNonRetryableException(x, new DataSet[] { ds })) throw;
				}
				finally
				{
                    this.HandleContractFinally("GetByRelatedTo", "System.Void",true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
        }
        
        public void GetNewCalculatedField(string relatedToSchemaName, string relatedToTableName, System.Guid relatedToSysRowID, Erp.BO.CalculatedFieldDataSet ds)
        {
            // Setup invoke.
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("relatedToSchemaName", "System.String", "", relatedToSchemaName);
                this.AddTraceParam("relatedToTableName", "System.String", "", relatedToTableName);
                this.AddTraceParam("relatedToSysRowID", "System.Guid", "", relatedToSysRowID);
                this.AddTraceParam("ds", "Erp.BO.CalculatedFieldDataSet", "ref", Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3 ? ds.Copy() : ds.Clone());
            }
            Erp.Tablesets.CalculatedFieldTableset wcfTarget = new Erp.Tablesets.CalculatedFieldTableset();
            Ice.DatasetAdapter.Copy(ds, wcfTarget, true);
            
            // Setup retry logic.
            this.RetryCount = this.OperationRetryCount;
            while (this.RetryCount >= 0)
            {
                try
				{
				    // Now actually call the service.
                    this.HandleContractBeforeCall().GetNewCalculatedField(relatedToSchemaName, relatedToTableName, relatedToSysRowID, ref wcfTarget);
                    if (this.HandleContractAfterCall(true))
                    {
                        if (wcfTarget != null) Ice.DatasetAdapter.Copy(wcfTarget, ds);
                        
                        // Setup return values for tracing and return.
                        if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) this.AddTraceReturnValue("ds", "Erp.Tablesets.CalculatedFieldTableset", "out", ds.Copy());                    
                        break;
                    }
				}
                catch (Exception x)
				{
				    if (this.ShouldRethrowNonRetryableException(x, new DataSet[] { ds })) throw;
				}
				finally
				{
                    this.HandleContractFinally("GetNewCalculatedField", "System.Void",true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
        }
        
        public void UpdateCalculatedField(Erp.BO.CalculatedFieldDataSet ds)
        {
            // Setup invoke.
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("ds", "Erp.BO.CalculatedFieldDataSet", "ref", Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3 ? ds.Copy() : ds.Clone());
            }
            Erp.Tablesets.CalculatedFieldTableset wcfTarget = new Erp.Tablesets.CalculatedFieldTableset();
            Ice.DatasetAdapter.Copy(ds, wcfTarget, true);
            
            // Setup retry logic.
            this.RetryCount = this.OperationRetryCount;
            while (this.RetryCount >= 0)
            {
                try
				{
				    // Now actually call the service.
                    this.HandleContractBeforeCall().UpdateCalculatedField(ref wcfTarget);
                    if (this.HandleContractAfterCall(true))
                    {
                        if (wcfTarget != null) Ice.DatasetAdapter.Copy(wcfTarget, ds);
                        
                        // Setup return values for tracing and return.
                        if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) this.AddTraceReturnValue("ds", "Erp.Tablesets.CalculatedFieldTableset", "out", ds.Copy());                    
                        break;
                    }
				}
                catch (Exception x)
				{
				    if (this.ShouldRethrowNonRetryableException(x, new DataSet[] { ds })) throw;
				}
				finally
				{
                    this.HandleContractFinally("UpdateCalculatedField", "System.Void",true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
        }
        
        public void CheckFormulaSyntax(string fieldName, Erp.BO.CalculatedFieldDataSet ds)
        {
            // Setup invoke.
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("fieldName", "System.String", "", fieldName);
                this.AddTraceParam("ds", "Erp.BO.CalculatedFieldDataSet", "ref", Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3 ? ds.Copy() : ds.Clone());
            }
            Erp.Tablesets.CalculatedFieldTableset wcfTarget = new Erp.Tablesets.CalculatedFieldTableset();
            Ice.DatasetAdapter.Copy(ds, wcfTarget, true);
            
            // Setup retry logic.
            this.RetryCount = this.OperationRetryCount;
            while (this.RetryCount >= 0)
            {
                try
				{
				    // Now actually call the service.
                    this.HandleContractBeforeCall().CheckFormulaSyntax(fieldName, ref wcfTarget);
                    if (this.HandleContractAfterCall(true))
                    {
                        if (wcfTarget != null) Ice.DatasetAdapter.Copy(wcfTarget, ds);
                        
                        // Setup return values for tracing and return.
                        if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) this.AddTraceReturnValue("ds", "Erp.Tablesets.CalculatedFieldTableset", "out", ds.Copy());                    
                        break;
                    }
				}
                catch (Exception x)
				{
				    if (this.ShouldRethrowNonRetryableException(x, new DataSet[] { ds })) throw;
				}
				finally
				{
                    this.HandleContractFinally("CheckFormulaSyntax", "System.Void",true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
        }
        
    }
}
