// Stand-in for the maker's framework: Epicor.ServiceModel.Channels.ImplBase<TContract>, the base of the business object proxies.
using System;
using System.Data;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Ice.Diagnostics;

namespace Epicor.ServiceModel.Channels
{
    /// <summary>
    /// Opens a WCF channel to a business object's service, retries calls that fail in transport and traces them.
    /// </summary>
    public abstract class ImplBase<TContract> where TContract : class
    {
        private readonly ChannelFactory<TContract> _factory;
        private readonly bool _useCachedChannel;
        private TContract _channel;

        protected ImplBase(Binding binding, Uri targetUri, EndpointIdentity identity)
            : this(binding, targetUri, null, identity)
        {
        }

        protected ImplBase(Binding binding, Uri targetUri, ClientCredentials cred, EndpointIdentity identity)
            : this(new EndpointAddress(targetUri, identity), binding, cred, true)
        {
        }

        protected ImplBase(EndpointAddress address, Binding binding, ClientCredentials credentials, bool useCachedChannel)
        {
            _factory = new ChannelFactory<TContract>(binding, address);
            if (credentials != null)
            {
                _factory.Endpoint.EndpointBehaviors.Remove(typeof(ClientCredentials));
                _factory.Endpoint.EndpointBehaviors.Add(credentials);
            }
            _useCachedChannel = useCachedChannel;
        }

        /// <summary>
        /// How many times a call that failed in transport is tried again.
        /// </summary>
        public int OperationRetryCount { get; set; } = 2;

        /// <summary>
        /// The tries left to the call under way.
        /// </summary>
        protected int RetryCount { get; set; }

        protected void HandleContractInitCall(bool traceCall)
        {
        }

        /// <summary>
        /// The channel for the next try: the cached one, unless it is not cached or has failed.
        /// </summary>
        protected TContract HandleContractBeforeCall()
        {
            ICommunicationObject channel = (ICommunicationObject)_channel;
            if (channel == null || !_useCachedChannel || channel.State == CommunicationState.Faulted || channel.State == CommunicationState.Closed)
            {
                channel?.Abort();
                _channel = _factory.CreateChannel();
            }
            return _channel;
        }

        protected bool HandleContractAfterCall(bool traceCall)
        {
            return true;
        }

        protected void HandleContractFinally(string methodName, string returnType, bool traceCall)
        {
            if (traceCall && DataTracer.TraceVerbose)
            {
                Trace.WriteLine(methodName + " returns " + returnType);
            }
        }

        protected int HandlePrepareForRetry()
        {
            return RetryCount - 1;
        }

        /// <summary>
        /// A fault from the server is rethrown at once, any other exception once no try is left;
        /// a communication failure or a time-out with tries left is tried again.
        /// </summary>
        protected bool ShouldRethrowNonRetryableException(Exception ex)
        {
            if (ex is FaultException || RetryCount <= 0)
            {
                return true;
            }
            return !(ex is CommunicationException || ex is TimeoutException);
        }

        protected bool ShouldRethrowNonRetryableException(Exception ex, DataSet ds)
        {
            return ShouldRethrowNonRetryableException(ex);
        }

        protected void AddTraceParam(string name, string type, string direction, object value)
        {
            WriteTrace("parameter", name, type, direction, value);
        }

        protected void AddTraceReturnValue(string name, string type, string direction, object value)
        {
            WriteTrace("returns", name, type, direction, value);
        }

        private static void WriteTrace(string kind, string name, string type, string direction, object value)
        {
            if (DataTracer.TraceVerbose)
            {
                DataSet dataSet = value as DataSet;
                string text = dataSet != null ? dataSet.GetXml() : value == null ? "null" : value.ToString();
                Trace.WriteLine(string.Format("{0} {1} {2}{3}: {4}", kind, type, name, direction.Length > 0 ? " (" + direction + ")" : "", text));
            }
        }
    }
}
