// Stand-in for the SMS services (a server that can't be had): hosts the five contracts of
// PELNEVIK.SMS.Services.GateWay.Schema on http://127.0.0.1:<port>/<Contract> and keeps its data in memory,
// starting from SeedData.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Services.Host
{
    public static class SmsServiceHost
    {
        #region Private Members
        private static readonly Type[] _Contracts =
        {
            typeof(IGeneralService), typeof(IDocumentService), typeof(ISSNMService), typeof(IPermissionService), typeof(ITaskSystemService)
        };
        private static Type _ServiceType;
        private static readonly List<ServiceHost> _Hosts = new List<ServiceHost>();
        #endregion

        #region Public Methods
        /// <summary>
        /// Loads the seed data afresh and opens the endpoints on the given loopback port.
        /// </summary>
        public static void Start(int port)
        {
            OperationDispatcher.Load(Path.Combine(Path.GetDirectoryName(typeof(SmsServiceHost).Assembly.Location), "SeedData.json"));
            if (_ServiceType == null)
                _ServiceType = ServiceTypeBuilder.Build(_Contracts);

            BasicHttpBinding binding = new BasicHttpBinding()
            {
                HostNameComparisonMode = HostNameComparisonMode.Exact,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };
            // One host per contract: Mono dispatches a second contract's endpoint of the same host to the first one.
            foreach (Type contract in _Contracts)
            {
                ServiceHost host = new ServiceHost(_ServiceType);
                host.AddServiceEndpoint(contract, binding, string.Format("http://127.0.0.1:{0}/{1}", port, contract.Name)).Behaviors.Add(new ConnectionClose());
                ServiceBehaviorAttribute behavior = host.Description.Behaviors.Find<ServiceBehaviorAttribute>();
                behavior.MaxItemsInObjectGraph = int.MaxValue;
                // Mono sends the text of a FaultException only with the details on.
                behavior.IncludeExceptionDetailInFaults = true;
                host.Open();
                _Hosts.Add(host);
            }
        }

        public static void Stop()
        {
            foreach (ServiceHost host in _Hosts)
                host.Close();
            _Hosts.Clear();
        }
        #endregion

        /// <summary>
        /// Answers each call with "Connection: close". Mono's HttpListener drops a kept-alive connection after 15 s idle
        /// (no setting changes it, and it ignores KeepAliveEnabled), while the client keeps it up to 100 s and so may send
        /// a call on it just as it closes ("ReceiveFailure").
        /// </summary>
        private class ConnectionClose : IEndpointBehavior, IDispatchMessageInspector
        {
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
                endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
                HttpResponseMessageProperty http = new HttpResponseMessageProperty();
                http.Headers[HttpResponseHeader.Connection] = "close";
                reply.Properties[HttpResponseMessageProperty.Name] = http;
            }

            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                return null;
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }
    }
}
