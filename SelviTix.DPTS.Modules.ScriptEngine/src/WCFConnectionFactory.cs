/*
 * Builds WCF named-pipe connections on the local machine: GetProxy creates client channels, and
 * the two CreateServiceHost methods build hosts with one endpoint each. Both sides derive the
 * address from a contract type's full name appended to a shared base address, so a client reaches
 * a host only when its T equals the host's endpoint type. Host bindings take timeouts and sizes
 * from DriverParameters, while client bindings use fixed values.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace SelviTix.DPTS.Modules.ScriptEngine
{
    public static class WCFConnectionFactory
    {
        public static DriverParameters Parameters = new DriverParameters();

        private const string WCF_BASE_ADDRESS = "net.pipe://localhost//DPTS//";

        /// <summary>
        /// The caller owns the returned channel, and closing it closes its channel factory too;
        /// the long operation timeout allows slow equipment calls to finish.
        /// </summary>
        public static T GetProxy<T>()
        {
            var pipeFactory = new ChannelFactory<T>(NewNamedPipeBinding(), new EndpointAddress(GetFullAddress(typeof(T))));
            var pipeProxy = pipeFactory.CreateChannel();
            ((IContextChannel)pipeProxy).OperationTimeout = TimeSpan.FromMinutes(120);
            ((IContextChannel)pipeProxy).Closed += (sender, e) => pipeFactory.Close();

            // The channel is returned unopened; WCF opens it on the first call.
            return pipeProxy;
        }

        private static NetNamedPipeBinding NewNamedPipeBinding()
        {
            // These client limits are fixed and independent of the DriverParameters applied on the
            // host side, so a reply over 20,000,000 bytes is rejected here whatever the host
            // allows.
            var namedPipeBinding = new NetNamedPipeBinding()
            {
                OpenTimeout = TimeSpan.FromSeconds(60),
                CloseTimeout = TimeSpan.FromSeconds(60),
                SendTimeout = TimeSpan.FromSeconds(60),
                ReceiveTimeout = TimeSpan.FromSeconds(60),
                MaxBufferSize = 20000000,
                MaxReceivedMessageSize = 20000000
            };
            return namedPipeBinding;
        }

        private static string GetEndPointAddress(Type T)
        {
            return T.ToString();
        }

        private static string GetFullAddress(Type T)
        {
            return WCF_BASE_ADDRESS + GetEndPointAddress(T);
        }

        public static ServiceHost CreateServiceHostWithEndPointOnType(Type hostType, Type endPointType, DriverParameters parameters)
        {
            ServiceHost host = new ServiceHost(hostType, new[] { new Uri(WCF_BASE_ADDRESS) });

            SetupHost(host, parameters);
            SetupEndpoint(endPointType, host, parameters);

            return host;
        }

        public static ServiceHost CreateServiceHostWithEndPointOnInstance(object hostInstance, Type endPointType, DriverParameters parameters)
        {
            // Hosting an existing instance makes WCF require the service class to be marked with
            // InstanceContextMode.Single.
            ServiceHost host = new ServiceHost(hostInstance, new[] { new Uri(WCF_BASE_ADDRESS) });

            SetupHost(host, parameters);
            SetupEndpoint(endPointType, host, parameters);

            return host;
        }

        private static void SetupEndpoint(Type endPointType, ServiceHost host, DriverParameters parameters)
        {
            var binding = new NetNamedPipeBinding();

            binding.TransferMode = System.ServiceModel.TransferMode.Buffered;
            binding.OpenTimeout = TimeSpan.FromSeconds(parameters.OpenTimeout);
            binding.CloseTimeout = TimeSpan.FromSeconds(parameters.CloseTimeout);
            binding.SendTimeout = TimeSpan.FromSeconds(parameters.SendTimeout);
            binding.ReceiveTimeout = TimeSpan.FromSeconds(parameters.ReceiveTimeout);
            // With buffered transfer WCF requires MaxBufferSize to equal MaxReceivedMessageSize,
            // so these two parameters must agree or the host fails to open.
            binding.MaxBufferSize = parameters.MaxBufferSize;
            binding.MaxReceivedMessageSize = parameters.MaxMessageSize;

            string endPointAddress = GetEndPointAddress(endPointType);

            host.AddServiceEndpoint(endPointType, binding, endPointAddress);
        }

        private static void SetupHost(ServiceHost host, DriverParameters parameters)
        {
            // Exception detail is only ever switched on here: an existing behavior already set to
            // true stays true even when parameters.IncludeExceptionDetails is false.
            ServiceDebugBehavior debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();

            if (debug == null)
            {
                host.Description.Behaviors.Add(
                     new ServiceDebugBehavior { IncludeExceptionDetailInFaults = parameters.IncludeExceptionDetails }
                );
            }
            else
            {
                if (!debug.IncludeExceptionDetailInFaults)
                {
                    debug.IncludeExceptionDetailInFaults = parameters.IncludeExceptionDetails;
                }
            }
        }
    }
}
