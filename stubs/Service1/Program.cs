// Stand-in for the client's game server: hosts Service1 and serves until stopped.
using System;
using System.ServiceModel;
using System.Threading;

namespace Service1
{
    /// <summary>
    /// Hosts Service1 with BasicHttpBinding at the base address set in App.config and serves until Enter or Ctrl+C. With no
    /// console input (started in the background) it serves until the process is stopped.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(Service1)))
            {
                host.AddServiceEndpoint(typeof(WpfApplication1.ServiceReference1.IService1), new BasicHttpBinding(), string.Empty);
                host.Open();
                Console.WriteLine("Service1 stand-in listening at " + host.Description.Endpoints[0].Address);
                Console.WriteLine("Press Enter or Ctrl+C to stop.");
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
