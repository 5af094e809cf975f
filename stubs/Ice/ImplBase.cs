// Stand-in for the ERP framework (not the original): the base class of the service proxies. It opens a WCF
// channel to the service, tries a call again on a fresh channel after a communication failure, and traces calls.
using System;
using System.Data;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using Ice.Diagnostics;

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract>
    {
        private readonly EndpointAddress _address;
        private readonly Binding _binding;
        private readonly ClientCredentials _credentials;
        private readonly bool _useCachedChannel;
        private ChannelFactory<TContract> _factory;
        private TContract _channel;
        private StringBuilder _trace;

        protected ImplBase(Binding binding, Uri targetUri, EndpointIdentity identity = null)
            : this(new EndpointAddress(targetUri, identity), binding, null, true)
        {
        }

        protected ImplBase(Binding binding, Uri targetUri, ClientCredentials credentials, EndpointIdentity identity = null)
            : this(new EndpointAddress(targetUri, identity), binding, credentials, true)
        {
        }

        protected ImplBase(EndpointAddress address, Binding binding, ClientCredentials credentials, bool useCachedChannel)
        {
            _address = address;
            _binding = binding;
            _credentials = credentials;
            _useCachedChannel = useCachedChannel;
            _factory = CreateFactory();
        }

        // How often a call that failed to reach the service is tried again.
        public int OperationRetryCount { get; set; } = 2;

        protected int RetryCount { get; set; }

        protected void HandleContractInitCall(bool traceCall)
        {
            _trace = DataTracer.TraceVerbose && traceCall ? new StringBuilder() : null;
        }

        protected void AddTraceParam(string name, string typeName, string direction, object value)
        {
            AddTrace("param", name, typeName, direction, value);
        }

        protected void AddTraceReturnValue(string name, string typeName, string direction, object value)
        {
            AddTrace("return", name, typeName, direction, value);
        }

        protected TContract HandleContractBeforeCall()
        {
            if (_channel == null) _channel = _factory.CreateChannel();
            return _channel;
        }

        protected bool HandleContractAfterCall(bool closeUncachedChannel)
        {
            if (closeUncachedChannel && !_useCachedChannel)
            {
                ((ICommunicationObject)_channel).Close();
                _channel = default(TContract);
            }
            return true;
        }

        // A fault from the service, or any failure other than reaching it, goes to the caller at once;
        // a failure to reach the service does when no try is left.
        protected bool ShouldRethrowNonRetryableException(Exception exception, DataSet[] dataSets)
        {
            bool retryable = (exception is CommunicationException && !(exception is FaultException)) || exception is TimeoutException;
            return !retryable || RetryCount <= 0;
        }

        protected void HandleContractFinally(string methodName, string returnTypeName, bool traceCall)
        {
            if (_trace != null && traceCall)
                Trace.WriteLine(typeof(TContract).Name + "." + methodName + " : " + returnTypeName + Environment.NewLine + _trace);
        }

        // Drops the channel that failed, and its factory, which Mono may have disposed with it.
        protected int HandlePrepareForRetry()
        {
            if (_channel != null) ((ICommunicationObject)_channel).Abort();
            _channel = default(TContract);
            _factory.Abort();
            _factory = CreateFactory();
            return RetryCount - 1;
        }

        private ChannelFactory<TContract> CreateFactory()
        {
            var factory = new ChannelFactory<TContract>(_binding, _address);
            if (_credentials != null)
            {
                factory.Endpoint.Behaviors.Remove<ClientCredentials>();
                factory.Endpoint.Behaviors.Add(_credentials.Clone());
            }
            return factory;
        }

        private void AddTrace(string kind, string name, string typeName, string direction, object value)
        {
            if (_trace == null) return;
            var dataSet = value as DataSet;
            _trace.AppendLine("  " + kind + " " + name + " (" + typeName + (direction.Length > 0 ? ", " + direction : "") + ") = "
                + (dataSet != null ? dataSet.GetXml() : Convert.ToString(value)));
        }
    }
}
