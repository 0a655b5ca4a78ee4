// Stand-in for the RKSV.Net cloud service: hosts RKSVNetService on basicHttpBinding at the given address.
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using RKSDemoClient.RKSCloudSvc;

namespace RKSVServer
{
    public static class Program
    {
        public static ServiceHost Start(string address, string username, string password, string companyGUID, params string[] cashboxIds)
        {
            // The QR conversion draws a control on the service's threads: it must not leave a Windows
            // Forms synchronization context there, which has no message loop and would stall later calls.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var host = new ServiceHost(new RKSVNetService(username, password, companyGUID, cashboxIds), new Uri(address));
            host.AddServiceEndpoint(typeof(IRKSVNet), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: RKSVServer.exe <address> <username> <password> <companyGUID> [cashboxId ...]");
                return 1;
            }
            using (Start(args[0], args[1], args[2], args[3], args.Skip(4).ToArray()))
            {
                Console.WriteLine("RKSV.Net stand-in listening on " + args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
