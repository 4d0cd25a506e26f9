using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using DALLEVIK.Common;
using DALLEVIK.i61850.Client;
using DALLEVIK.i61850.Common;
using SelviTix.DPTS;
using SelviTix.DPTS.Modules.Protocol.IEC61850;
using SelviTix.DPTS.Modules.Protocol.IEC61850.Visitors;
using SelviTix.DPTS.Modules.ScriptEngine;

namespace Example
{
    /// <summary>
    /// Uses each part's main job once and prints what comes back.
    /// </summary>
    internal static unsafe class Program
    {
        /// <summary>
        /// Plays the host application's part: the script log that scripts call.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        private class ConsoleLog : IScriptLog
        {
            public void Warn(string message) { Console.WriteLine("warn: " + message); }
            public void Debug(string message) { Console.WriteLine("debug: " + message); }
            public void Error(string message) { Console.WriteLine("error: " + message); }
            public void Info(string message) { Console.WriteLine("info: " + message); }
            public void NewLogFile(string fileName, string path) { }
        }

        private static void Main()
        {
            // SelviTix.DPTS: a suite archive written and read back.
            string suite = Path.Combine(Path.GetTempPath(), "example.suite");
            var scripts = new Dictionary<string, byte[]> { { "Test1", Encoding.UTF8.GetBytes("// test 1") } };
            ZipFileControl.ZipSuite(suite, scripts, new XDocument(new XElement("suite", new XAttribute("IsPeldatiaSuite", true))));
            Console.WriteLine("Peldatia suite: " + FileHelper.CheckIfSuiteIsPeldatiaSuite(suite));
            Console.WriteLine("Test1.cs: " + ZipFileControl.ReadFileAsString("Test1.cs", suite));
            File.Delete(suite);

            // IEC 61850 and MMS: two values compared, and a reference in its MMS forms.
            Console.WriteLine("5 equals 5: " + new DataValueComparer().Equals(new DataInt32(5), new DataInt32(5)));
            var reference = new DataObjectReference("LD1/LLN0.Mod.stVal [ST]");
            Console.WriteLine("MMS string: " + reference.ToMMSString());
            Console.WriteLine("MMS name: " + reference.MmsObjectName.Domain + " / " + reference.MmsObjectName.Item);

            // ScriptEngine: a host for the script log.
            var parameters = new DriverParameters { OpenTimeout = 10, CloseTimeout = 10, SendTimeout = 10, ReceiveTimeout = 10, MaxBufferSize = 65536, MaxMessageSize = 65536 };
            ServiceHost host = WCFConnectionFactory.CreateServiceHostWithEndPointOnInstance(new ConsoleLog(), typeof(IScriptLog), parameters);
            host.Open();
            Console.WriteLine("Script log at: " + host.Description.Endpoints[0].Address);
            host.Close();

            // DALLEVIK.i61850 with DALLEVIK.Common: a model built through the native stand-in, read
            // under the model lock.
            using (var client = new Client())
            {
                dallevik61850.Node* root = NativeMethods.GetModel(client.GetConnection());
                NativeMethods.CreateNode(dallevik61850.NodeKind.LogicalDevice, "LD1", root);
                NativeMethods.CreateNode(dallevik61850.NodeKind.LogicalDevice, "LD2", root);
                using (new ModelLock(client.Model))
                {
                    Console.WriteLine("Devices: " + string.Join(", ", client.DeviceNames));
                }
            }
            using (var time = new DallevikDateTime())
            {
                time.UTCNow();
                time.AddHour(24);
                Console.WriteLine("In a day: " + time);
            }
        }
    }
}
