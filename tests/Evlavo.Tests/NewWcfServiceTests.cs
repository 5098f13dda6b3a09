using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using NewWcfService;
using Xunit;

namespace Evlavo.Tests
{
    public class NewWcfServiceTests
    {
        [Fact]
        public void StartedServiceAnswersASoapCallFromTheLibrary()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NewWcfService.exe");
            // Kill in the finally stops the child process even when an assertion fails; disposing
            // the Process alone would leave it running.
            using (Process service = StartService(exe))
            {
                try
                {
                    // The binding and address must match what the service program listens on,
                    // including port 8733.
                    ChannelFactory<IWSService1> factory = new ChannelFactory<IWSService1>(new BasicHttpBinding(),
                        "http://127.0.0.1:8733/NewWcfService/Service1.svc");
                    // The reply has the shape operation name, colon, argument, so "7" gives
                    // "GetKenoData:7".
                    Assert.Equal("GetKenoData:7", factory.CreateChannel().IGetKenoData("7"));
                    factory.Close();
                }
                finally
                {
                    service.Kill();
                }
            }
        }

        /// <summary>Starts a service program under Mono and waits until it says it is listening.</summary>
        internal static Process StartService(string exe)
        {
            // The path is wrapped in quotes so a base directory containing spaces stays one
            // argument to mono.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            Process service = Process.Start(start);
            // ReadLine blocks until the service writes its first line, which is what makes the
            // caller wait.
            Assert.Contains("listening", service.StandardOutput.ReadLine());
            return service;
        }

        static IEnumerable<MethodInfo> StringOperations()
        {
            // Every contract method taking exactly one string is picked up, so new operations of
            // that form are covered without editing the test.
            return typeof(IWSService1).GetMethods().Where(m => m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(string));
        }

        [Fact]
        public void NullIsRefusedWithErrorAndEmptyTextIsPassedOn()
        {
            WSService1 service = new WSService1();
            foreach (MethodInfo operation in StringOperations())
            {
                object onNull = operation.Invoke(service, new object[] { null });
                object onEmpty = operation.Invoke(service, new object[] { string.Empty });
                // List-returning operations wrap their answer in a one-element list, and empty
                // input leaves only the prefix "GetTransction:".
                if (operation.ReturnType == typeof(List<string>))
                {
                    Assert.Equal(new[] { "ERROR" }, (List<string>)onNull);
                    Assert.Equal(new[] { "GetTransction:" }, (List<string>)onEmpty);
                }
                else
                {
                    Assert.Equal("ERROR", onNull);
                    // Only the trailing colon is checked because each operation uses its own name
                    // as prefix.
                    Assert.EndsWith(":", (string)onEmpty);
                }
            }
        }

        [Fact]
        public void DataOperationsAnswerWithoutTheLibrary()
        {
            WSService1 service = new WSService1();
            Assert.Equal("You entered: 5", service.GetData(5));
            // A default CompositeType must get " Suffix" appended, while BoolValue false leaves it
            // off.
            Assert.Equal("Hello Suffix", service.GetDataUsingDataContract(new CompositeType()).StringValue);
            Assert.Equal("Hello ", service.GetDataUsingDataContract(new CompositeType { BoolValue = false }).StringValue);
            Assert.Throws<ArgumentNullException>(() => service.GetDataUsingDataContract(null));
        }
    }
}
