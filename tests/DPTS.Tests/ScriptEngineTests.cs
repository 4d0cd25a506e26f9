/*
 * Checks that WCFConnectionFactory builds named-pipe service hosts for the script log contract,
 * taking timeouts, sizes and the exception-detail setting from DriverParameters, both from an
 * existing instance and from a type, and that TestScriptAttribute carries its flag.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using SelviTix.DPTS;
using SelviTix.DPTS.Modules.ScriptEngine;
using Xunit;

namespace DPTS.Tests
{
    public class ScriptEngineTests
    {
        /// <summary>
        /// Single instance mode lets WCF host an existing object, which the instance-based host
        /// needs; the members do nothing because only hosting is tested.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        public class Log : IScriptLog
        {
            public void Warn(string message) { }
            public void Debug(string message) { }
            public void Error(string message) { }
            public void Info(string message) { }
            public void NewLogFile(string fileName, string path) { }
        }

        /// <summary>
        /// Each timeout gets a distinct number of seconds so the assertions can tell which
        /// parameter fed which binding setting.
        /// </summary>
        private static DriverParameters Parameters(bool details)
        {
            return new DriverParameters { OpenTimeout = 5, CloseTimeout = 6, SendTimeout = 7, ReceiveTimeout = 8, MaxBufferSize = 4096, MaxMessageSize = 4096, IncludeExceptionDetails = details };
        }

        [Fact]
        public void HostOnInstanceOpens()
        {
            ServiceHost host = WCFConnectionFactory.CreateServiceHostWithEndPointOnInstance(new Log(), typeof(IScriptLog), Parameters(true));
            ServiceEndpoint endpoint = host.Description.Endpoints.Single();
            var binding = (NetNamedPipeBinding)endpoint.Binding;

            // The pipe address ends with the contract's full type name.
            Assert.Equal("net.pipe://localhost//DPTS//SelviTix.DPTS.Modules.ScriptEngine.IScriptLog", endpoint.Address.Uri.ToString());
            Assert.Equal(TimeSpan.FromSeconds(5), binding.OpenTimeout);
            Assert.Equal(TimeSpan.FromSeconds(8), binding.ReceiveTimeout);
            Assert.Equal(4096, binding.MaxReceivedMessageSize);
            Assert.True(host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults);
            // Opening proves the binding and behaviors work together; Close releases the pipe.
            host.Open();
            Assert.Equal(CommunicationState.Opened, host.State);
            host.Close();
        }

        [Fact]
        public void HostOnTypeKeepsDetailsOff()
        {
            // Passing false must leave exception details out of faults.
            ServiceHost host = WCFConnectionFactory.CreateServiceHostWithEndPointOnType(typeof(Log), typeof(IScriptLog), Parameters(false));

            Assert.False(host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults);
            Assert.Equal(typeof(IScriptLog).FullName, host.Description.Endpoints.Single().Contract.ContractType.FullName);
        }

        [TestScript(false)]
        private class NotAScript { }

        [Fact]
        public void TestScriptAttributeMarksAClass()
        {
            var mark = (TestScriptAttribute)Attribute.GetCustomAttribute(typeof(NotAScript), typeof(TestScriptAttribute));

            Assert.False(mark.IsTestScript);
        }
    }
}
