// Stands in for the TELRORIX document server: hosts IAddInProxy and the soap11 print operations on 127.0.0.1.
// Usage: mono TelrorixServer.exe <port> <folder>
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using telrorix.AddIn.Core.addin.proxy;

namespace TelrorixServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port) || !Directory.Exists(args[1]))
            {
                Console.Error.WriteLine("usage: TelrorixServer.exe <port> <folder>");
                return 2;
            }
            var folder = new DocumentFolder(args[1]);
            var baseUrl = string.Format("http://127.0.0.1:{0}/", port);

            // IAddInProxy: streamed SOAP 1.1, the binding ProxyClient uses.
            var proxyHost = new ServiceHost(new AddInProxyService(folder));
            proxyHost.AddServiceEndpoint(typeof(IAddInProxy), ProxyBinding(), baseUrl + "proxy");
            proxyHost.Open();

            // ISyncReply print operations: buffered SOAP 1.1 at <ApiUrl>/soap11, ApiUrl = <base>api.
            var printHost = new ServiceHost(new PrintService(folder));
            printHost.AddServiceEndpoint(typeof(ISyncReplyPrint), new BasicHttpBinding { MaxReceivedMessageSize = 2147483647 }, baseUrl + "api/soap11");
            printHost.Open();

            Console.WriteLine("folder {0}", folder.Root);
            Console.WriteLine("listening {0}", baseUrl);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public static BasicHttpBinding ProxyBinding()
        {
            return new BasicHttpBinding
            {
                TransferMode = TransferMode.Streamed,
                MaxReceivedMessageSize = 2147483647,
            };
        }
    }
}
