// Starts the game server stand-in and asks it for a balance through the client's own proxy.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using WpfApplication1.ServiceReference1;
using Xunit;

namespace Evlavo.Tests
{
    public class Service1StandInTest
    {
        [Fact]
        public void ClientGetsABalanceAfterLogin()
        {
            // From tests/Evlavo.Tests/bin/<configuration>/net48 to stubs/Service1/bin/<configuration>/net48.
            DirectoryInfo output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Five Parent steps climb from the net48 output folder to the repository root, and
            // output.Parent.Name is the configuration, e.g. "Debug".
            string exe = Path.Combine(output.Parent.Parent.Parent.Parent.Parent.FullName, "stubs", "Service1", "bin",
                output.Parent.Name, "net48", "Service1.exe");
            // The first line not starting with "#" in accounts.txt beside the program is used:
            // field 0 user, 1 password, 3 expected balance.
            string[] account = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(exe), "accounts.txt"))
                .First(line => !line.StartsWith("#")).Split(',');
            using (Process service = NewWcfServiceTests.StartService(exe))
            {
                try
                {
                    Service1Client client = new Service1Client(new BasicHttpBinding(),
                        new EndpointAddress("http://127.0.0.1:8734/Webservice/Service1.svc"));
                    // Login answers comma-separated text whose first field is the status and whose
                    // second is passed on to GetAmount.
                    string[] login = client.Login(account[0], account[1], string.Empty).Split(',');
                    Assert.Equal("OK", login[0]);
                    Assert.Equal(account[3], client.GetAmount(login[1]));
                    client.Close();
                }
                finally
                {
                    service.Kill();
                }
            }
        }
    }
}
